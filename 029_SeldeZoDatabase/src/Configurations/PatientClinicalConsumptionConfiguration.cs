/*
 * Maps PatientClinicalConsumption to table CLI_CONSUMOS_ACTOS_CLINICOS, hides deleted rows and
 * links each row to its patient surgery.
 */
using SeldeZo.Domain.ClinicalEpisodes.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations
{
    /// <summary>
    ///  Patient Clinical Consumptions - Configuration
    /// </summary>
    public class PatientClinicalConsumptionConfiguration : IEntityTypeConfiguration<PatientClinicalConsumption>
    {
        /// <summary>
        /// Patient Clinical Consumptions - Configure
        /// </summary>
        /// <param name="builder">Entity type builder.</param>
        public void Configure(EntityTypeBuilder<PatientClinicalConsumption> builder)
        {
            // configure table
            builder.ToTable("CLI_CONSUMOS_ACTOS_CLINICOS");
            builder.HasKey(e => e.Pk);
            builder.Property(e => e.Date).HasColumnName("Data");
            // PatientSurgeryPk is stored in Pk_cirurgia and serves as the foreign key of the
            // PatientSurgery relation below, matched against the surgery's Pk.
            builder.Property(e => e.PatientSurgeryPk).HasColumnName("Pk_cirurgia");
            builder.Property(e => e.IsDeleted).HasColumnName("Sys_deleted");
            // Because of this filter, both queries and Include loads skip rows with Sys_deleted
            // set; IgnoreQueryFilters is needed to see them.
            builder.HasQueryFilter(e => !e.IsDeleted);

            // relation
            builder.HasOne(x => x.PatientSurgery).WithMany()
                .HasForeignKey(x => x.PatientSurgeryPk)
                .HasPrincipalKey(x => x.Pk);
        }
    }
}
