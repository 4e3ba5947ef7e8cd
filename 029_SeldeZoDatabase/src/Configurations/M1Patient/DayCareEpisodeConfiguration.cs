/*
 * Maps DayCareEpisode to M1PATIENT.DayCareEpisode, keyed by PkClinicalEpisode so there is at most
 * one row per clinical episode key; no query filter is set, so queries return every row.
 */
using SeldeZo.Database.Entities.M1Patient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class DayCareEpisodeConfiguration : IEntityTypeConfiguration<DayCareEpisode>
    {
        public void Configure(EntityTypeBuilder<DayCareEpisode> builder)
        {
            builder.ToTable("DayCareEpisode", "M1PATIENT");

            builder.HasKey(x => x.PkClinicalEpisode);
        }
    }
}
