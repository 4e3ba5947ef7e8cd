/*
 * Maps SystemProperty onto M1SYSTEM.Property with a soft-delete filter and a many-to-one link from
 * each property to the TableMap row that PkTableScope names.
 */
using SeldeZo.Domain.Configuration.SystemProperty.Models;
using SeldeZo.Domain.Configuration.SystemProperty.Models.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1System
{
    public class PropertyConfiguration : IEntityTypeConfiguration<SystemProperty>
    {
        public void Configure(EntityTypeBuilder<SystemProperty> builder)
        {
            builder.ToTable("Property", schema: "M1SYSTEM");

            builder.Property(x => x.Id).HasColumnName("Pk");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.PropertyValueType).HasColumnName("PkPropertyValueType");

            builder.Property(x => x.TableScopeId).HasColumnName("PkTableScope");

            // WithMany() with no argument gives TableMap no collection back to its properties; the
            // join matches TableScopeId against TableMap.Id, and TableMap has no query filter of
            // its own.
            builder.HasOne<TableMap>(x => x.TableScope)
                .WithMany()
                .HasForeignKey(x => x.TableScopeId)
                .HasPrincipalKey(x => x.Id);
        }
    }
}
