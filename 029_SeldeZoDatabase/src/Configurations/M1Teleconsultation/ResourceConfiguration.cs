/*
 * Maps Resource onto the Resource table in the M1TELECONSULTATION schema, storing Id as Pk and
 * hiding soft-deleted rows. Motive links to it through PkResource.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class ResourceConfiguration : IEntityTypeConfiguration<Resource>
    {
        public void Configure(EntityTypeBuilder<Resource> builder)
        {
            builder.ToTable("Resource", "M1TELECONSULTATION");
            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id)
                 .HasColumnName("Pk")
            ;

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted")
                ;

            // Queries skip rows with M1SysDeleted set unless IgnoreQueryFilters is called.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
