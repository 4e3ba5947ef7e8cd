/*
 * Maps the Station model onto DayCareEpisodeStation in M1ORGANIZATION, hides soft-deleted stations
 * and sets up two one-to-many links from a station to dependent rows.
 */
namespace SeldeZo.Database.Configurations.M1Organization
{
    using SeldeZo.Domain.Configuration.Hemodialysis.Models;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using SeldeZo.Domain.DayCareHospital.Hemodialysis.Model;

    public class DayCareEpisodeStationConfiguration : IEntityTypeConfiguration<Station>
    {
        public void Configure(EntityTypeBuilder<Station> builder)
        {
            builder.ToTable("DayCareEpisodeStation", "M1ORGANIZATION");

            builder.HasKey(c => c.Id);

            // RoomId, StationTypeId and EquipmentId are mapped as plain columns; no navigation is
            // configured for them here.
            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.Name).HasColumnName("Name");
            builder.Property(x => x.RoomId).HasColumnName("PkDayCareEpisodeRoom");
            builder.Property(x => x.StationNumber).HasColumnName("StationNumber");
            builder.Property(x => x.StationTypeId).HasColumnName("PkDayCareEpisodeStationType");
            builder.Property(x => x.EquipmentId).HasColumnName("PkEquipment");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");
            builder.Property(x => x.IsActive).HasColumnName("IsActive");

            builder.HasQueryFilter(c => !c.IsDeleted);

            // Each item in Properties points back to its station through DayCareEpisodeStationId;
            // WithOne() leaves no navigation on that side.
            builder
                .HasMany(x => x.Properties)
                .WithOne()
                .HasForeignKey(x => x.DayCareEpisodeStationId);

            // EpisodePatientStations uses a foreign key of the same name on its own entity.
            builder
                .HasMany(x => x.EpisodePatientStations)
                .WithOne()
                .HasForeignKey(x => x.DayCareEpisodeStationId);
        }
    }
}
