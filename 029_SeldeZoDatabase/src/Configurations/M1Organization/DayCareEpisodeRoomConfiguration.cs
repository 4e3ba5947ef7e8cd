/*
 * Maps the Room model onto the DayCareEpisodeRoom table in M1ORGANIZATION, giving each property
 * its column name.
 */
namespace SeldeZo.Database.Configurations.M1Organization
{
    using SeldeZo.Domain.Configuration.Hemodialysis.Models;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class DayCareEpisodeRoomConfiguration : IEntityTypeConfiguration<Room>
    {
        public void Configure(EntityTypeBuilder<Room> builder)
        {
            builder.ToTable("DayCareEpisodeRoom", "M1ORGANIZATION");

            builder.HasKey(c => c.Id);

            // Property and column names differ, so a renamed column needs its mapping changed
            // here.
            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.Name).HasColumnName("Name");
            builder.Property(x => x.AreaId).HasColumnName("PkDayCareEpisodeArea");
            builder.Property(x => x.RoomNumber).HasColumnName("RoomNumber");
            builder.Property(x => x.Description).HasColumnName("Description");
            builder.Property(x => x.RoomTypeId).HasColumnName("PkDayCareEpisodeRoomType");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");
            builder.Property(x => x.IsActive).HasColumnName("IsActive");

            // Queries on Room skip rows with M1SysDeleted set unless IgnoreQueryFilters is used;
            // IsActive is not filtered, so inactive rooms still load.
            builder.HasQueryFilter(c => !c.IsDeleted);
        }
    }
}
