/*
 * Maps the clinical episode link entity to a table in the M1INTEGRATION schema, with a composite
 * key, two explicitly named columns and Data stored as non-Unicode text.
 */
using SeldeZo.Domain.Shared.Common.Models.ExternalConectors;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Integration
{
    public class ExternalConectorPatientClinicalEpisodeLinkConfiguration : IEntityTypeConfiguration<ExternalConectorPatientClinicalEpisodeLink>
    {
        public void Configure(EntityTypeBuilder<ExternalConectorPatientClinicalEpisodeLink> builder)
        {
            builder.ToTable("ExternalConector_M1PATIENT_ClinicalEpisode_Link", "M1INTEGRATION");

            // Rows are keyed by connector plus original record, so a lookup by external record and
            // connector is a filtered query and can match more than one row.
            builder.HasKey(e => new { e.PkExternalConector, e.PkOriginalRecord });

            builder.Property(e => e.PkExternalRecord)
                .HasColumnName("PkExternalRecord");

            builder.Property(e => e.ModifyDate)
                .HasColumnName("ModifyDate");

            builder
                .Property(e => e.Data)
                .IsUnicode(false)
                .HasConversion(v => v.ToString(), v => v.ToString());
        }
    }
}
