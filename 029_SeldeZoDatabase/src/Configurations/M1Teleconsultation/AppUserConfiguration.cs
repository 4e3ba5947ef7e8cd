/*
 * Maps the AppUser entity onto the AppUser table in the M1TELECONSULTATION schema. It renames
 * properties to the table's column names and hides soft-deleted rows from queries through a global
 * filter.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class AppUserConfiguration : IEntityTypeConfiguration<AppUser>
    {
        public void Configure(EntityTypeBuilder<AppUser> builder)
        {
            builder.ToTable(name: "AppUser", schema: "M1TELECONSULTATION");

            builder.Property(x => x.Id)
                .HasColumnName("Pk");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.Identifier)
                .HasColumnName("AppUserIdentifier")
                .HasMaxLength(50);

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted");
            builder.Property(x => x.IdentifierType)
                .HasColumnName("PkAppUserIdentifierType");
               
            // Global filter: LINQ queries on AppUser skip rows whose M1SysDeleted flag is set,
            // unless the query calls IgnoreQueryFilters.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
