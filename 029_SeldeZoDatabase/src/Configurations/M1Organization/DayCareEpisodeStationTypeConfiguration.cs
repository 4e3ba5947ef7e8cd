/*
 * Maps the hemodialysis StationType model onto the DayCareEpisodeStationType table in
 * M1ORGANIZATION, tying each station type to an organization through PkOrganization.
 */
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Organization
{
    public class DayCareEpisodeStationTypeConfiguration
    : IEntityTypeConfiguration<StationType>
    {
        public void Configure(EntityTypeBuilder<StationType> builder)
        {
            builder.ToTable("DayCareEpisodeStationType", "M1ORGANIZATION");
            builder.HasKey(c => c.Id);
            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.OrganizationId).HasColumnName("PkOrganization");
            builder.Property(x => x.Name).HasColumnName("Name");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            // IsDeleted is read from M1SysDeleted, and this filter hides flagged rows from every
            // query unless IgnoreQueryFilters is used.
            builder.HasQueryFilter(c => !c.IsDeleted);
        }
    }
}
