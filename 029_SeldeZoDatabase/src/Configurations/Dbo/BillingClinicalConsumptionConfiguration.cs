/*
 * Maps BillingClinicalConsumption to CLI_CONSUMOS_PARA_FACTURACAO and links each row, through
 * Pk_consumo, to the PatientClinicalConsumption it belongs to.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeldeZo.Domain.ClinicalEpisodes.Models;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class BillingClinicalConsumptionConfiguration : IEntityTypeConfiguration<BillingClinicalConsumption>
    {
        public void Configure(EntityTypeBuilder<BillingClinicalConsumption> builder)
        {
            builder.ToTable("CLI_CONSUMOS_PARA_FACTURACAO");

            builder.HasKey(e => e.Pk);

            builder.Property(e => e.Date).HasColumnName("Data");

            builder.Property(e => e.PatientClinicalConsumptionPk).HasColumnName("Pk_consumo");

            // EF Core treats Facturado_computed as set by the database on insert and update, and
            // reads the value back after saving.
            builder.Property(e => e.IsBilledComputed).HasColumnName("Facturado_computed").ValueGeneratedOnAddOrUpdate();

            // Joins on the consumption's Pk, so one consumption can have many billing rows.
            builder.HasOne(x => x.PatientClinicalConsumption).WithMany(x => x.BillingClinicalConsumptions).HasPrincipalKey(x => x.Pk).HasForeignKey(x => x.PatientClinicalConsumptionPk);
        }
    }
}
