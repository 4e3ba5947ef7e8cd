/*
 * Maps the RoomType model onto the DayCareEpisodeRoomType table in M1ORGANIZATION, with each
 * property renamed to its column, including a PkOrganization column per type.
 */
namespace SeldeZo.Database.Configurations.M1Organization
{
    using SeldeZo.Domain.Configuration.Hemodialysis.Models;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class DayCareEpisodeRoomTypeConfiguration : IEntityTypeConfiguration<RoomType>
    {
        public void Configure(EntityTypeBuilder<RoomType> builder)
        {
            builder.ToTable("DayCareEpisodeRoomType", "M1ORGANIZATION");

            builder.HasKey(c => c.Id);

            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.OrganizationId).HasColumnName("PkOrganization");
            builder.Property(x => x.Name).HasColumnName("Name");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            // Soft-deleted types, with M1SysDeleted set, are left out of every query unless
            // IgnoreQueryFilters is called.
            builder.HasQueryFilter(c => !c.IsDeleted); 
        }
    }
}
