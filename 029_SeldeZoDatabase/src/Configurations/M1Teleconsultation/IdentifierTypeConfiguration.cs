/*
 * Maps IdentifierType onto the AppUserIdentifierType table in the M1TELECONSULTATION schema,
 * renaming its properties to the table's columns and hiding soft-deleted rows from queries.
 */
using SeldeZo.Domain.Apps.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    class IdentifierTypeConfiguration : IEntityTypeConfiguration<IdentifierType>
    {
        public void Configure(EntityTypeBuilder<IdentifierType> builder)
        {
            builder.ToTable("AppUserIdentifierType", "M1TELECONSULTATION");
            builder.HasKey(x => x.AppUserIdentifierType);

            // Queries on this entity skip rows whose M1SysDeleted flag is set, unless they call
            // IgnoreQueryFilters.
            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.AppUserIdentifierType)
                .HasColumnName("Pk");

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted")
                ;

            builder.Property(x => x.AppUserType)
                .HasColumnName("PkAppUserType");

            // Caps the Name column at 150 characters in the model.
            builder.Property(x => x.Name)
                .HasColumnName("Name")
                .HasMaxLength(150);
        }
    }
}
