/*
 * Maps the StationProperty model onto the DayCareEpisodeStationProperty table in M1ORGANIZATION,
 * renaming Id, OrganizationId, Name and IsDeleted to their columns.
 */
namespace SeldeZo.Database.Configurations.M1Organization
{
    using SeldeZo.Domain.Configuration.Hemodialysis.Models;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class DayCareEpisodeStationPropertyConfiguration : IEntityTypeConfiguration<StationProperty>
    {
        public void Configure(EntityTypeBuilder<StationProperty> builder)
        {
            builder.ToTable("DayCareEpisodeStationProperty", "M1ORGANIZATION");

            builder.HasKey(c => c.Id);

            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.OrganizationId).HasColumnName("PkOrganization");
            builder.Property(x => x.Name).HasColumnName("Name");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            // The filter drops rows with M1SysDeleted set from every query, including those
            // reached through navigations, unless IgnoreQueryFilters is used.
            builder.HasQueryFilter(c => !c.IsDeleted);
        }
    }
}
