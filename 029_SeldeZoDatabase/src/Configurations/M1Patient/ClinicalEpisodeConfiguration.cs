/*
 * Maps ClinicalEpisode to M1PATIENT.ClinicalEpisode with key Pk, renames OrganizationId to
 * PkOrganization, hides soft-deleted rows and defines its one-to-one link to
 * ClinicalEpisodeBilling.
 */
using SeldeZo.Database.Entities.M1Patient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class ClinicalEpisodeConfiguration : IEntityTypeConfiguration<ClinicalEpisode>
    {
        public void Configure(EntityTypeBuilder<ClinicalEpisode> builder)
        {
            builder.ToTable("ClinicalEpisode", "M1PATIENT");
            builder.HasKey(x => x.Pk);
            builder.Property(x => x.OrganizationId)
                .HasColumnName("PkOrganization");

            builder.HasQueryFilter(x => !x.M1SysDeleted);

            // The dependent ClinicalEpisodeBilling holds the episode's key in PkClinicalEpisode,
            // which is also its own key, so each billing row belongs to exactly one episode.
            builder.HasOne<ClinicalEpisodeBilling>(x => x.ClinicalEpisodeBilling)
                .WithOne(x => x.ClinicalEpisode)
                .HasForeignKey<ClinicalEpisodeBilling>(x => x.PkClinicalEpisode);
        }
    }
}
