/*
 * Maps BillingClinicalProcedure to CLI_ACTOS_CLINICOS_PARA_FACTURACAO, naming each column
 * explicitly, fixing the precision of the three amounts and linking each row to its
 * PatientClinicalProcedure through Pk_acto_clinico_utente.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeldeZo.Domain.ClinicalEpisodes.Models;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class BillingClinicalProcedureConfiguration : IEntityTypeConfiguration<BillingClinicalProcedure>
    {
        public void Configure(EntityTypeBuilder<BillingClinicalProcedure> builder)
        {
            builder.ToTable("CLI_ACTOS_CLINICOS_PARA_FACTURACAO");

            builder.HasKey(e => e.Pk);

            builder.Property(e => e.AppointmentPk).HasColumnName("Pk_marcacao");

            builder.Property(e => e.IsCancel).HasColumnName("Cancelado");

            builder.Property(e => e.PkCancelReason).HasColumnName("Pk_motivo_anulacao");

            builder.Property(e => e.Date).HasColumnName("Data");

            builder.Property(e => e.PatientClinicalProcedurePk).HasColumnName("Pk_acto_clinico_utente");

            // EF Core treats Facturado_computed as set by the database on insert and update, and
            // reads the value back after saving.
            builder.Property(e => e.IsBilledComputed).HasColumnName("Facturado_computed").ValueGeneratedOnAddOrUpdate();

            // decimal(18,6) keeps 6 decimal places and 12 integer digits, so the largest storable
            // amount is 999999999999.999999 and a value such as 10.1234567 cannot keep its seventh
            // decimal; the same holds for the patient and total values.
            builder.Property(e => e.EntityValue).HasColumnType("decimal(18,6)").HasColumnName("Valor_entidade");

            builder.Property(e => e.PatientValue).HasColumnType("decimal(18,6)").HasColumnName("Valor_utente");

            builder.Property(e => e.TotalValue).HasColumnType("decimal(18,6)").HasColumnName("Valor_total");

            builder.Property(e => e.ClinicalProcedureCode).HasColumnName("Codigo_ato_clinico");

            builder.Property(e => e.EntityId).HasColumnName("Pk_entidade");

            // Many billing rows may point to one PatientClinicalProcedure, joined on its Pk.
            builder.HasOne(x => x.PatientClinicalProcedure).WithMany(x => x.BillingClinicalProcedures).HasPrincipalKey(x => x.Pk).HasForeignKey(x => x.PatientClinicalProcedurePk);
        }
    }
}
