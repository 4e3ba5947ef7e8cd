/*
 * Maps ClinicalEpisodeBilling to M1PATIENT.ClinicalEpisodeBilling, hides soft-deleted rows and
 * links each billing row to a CliPlanosSaudeUtentes record through PkPatientHealthPlan.
 */
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Database.Entities.M1Patient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class ClinicalEpisodeBillingConfiguration : IEntityTypeConfiguration<ClinicalEpisodeBilling>
    {
        public void Configure(EntityTypeBuilder<ClinicalEpisodeBilling> builder)
        {
            builder.ToTable("ClinicalEpisodeBilling", "M1PATIENT");

            // The key is also the foreign key of the one-to-one link set up in
            // ClinicalEpisodeConfiguration, so there is at most one billing row per episode.
            builder.HasKey(x => x.PkClinicalEpisode);

            builder.HasQueryFilter(x => !x.M1SysDeleted);

            builder.HasOne<CliPlanosSaudeUtentes>(x => x.CliPlanosSaudeUtentes)
                .WithMany()
                .HasPrincipalKey(x => x.Pk)
                .HasForeignKey(x => x.PkPatientHealthPlan);
        }
    }
}
