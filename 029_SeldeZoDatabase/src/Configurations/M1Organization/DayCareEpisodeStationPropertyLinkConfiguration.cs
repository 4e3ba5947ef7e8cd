/*
 * Maps StationPropertyLink, whose rows pair a station id with a station property id, to
 * DayCareEpisodeStationPropertyLink in M1ORGANIZATION.
 */
namespace SeldeZo.Database.Configurations.M1Organization
{
    using SeldeZo.Domain.Configuration.Hemodialysis.Models;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class DayCareEpisodeStationPropertyLinkConfiguration : IEntityTypeConfiguration<StationPropertyLink>
    {
        public void Configure(EntityTypeBuilder<StationPropertyLink> builder)
        {
            builder.ToTable("DayCareEpisodeStationPropertyLink", "M1ORGANIZATION");

            // The key is the row's own Pk, not the id pair, so nothing in this mapping stops the
            // same pair being stored twice.
            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.DayCareEpisodeStationId).HasColumnName("PkDayCareEpisodeStation");
            builder.Property(x => x.DayCareEpisodeStationPropertyId).HasColumnName("PkDayCareEpisodeStationProperty");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            // Links with M1SysDeleted set are hidden from queries by default.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
