/*
 * Maps TablePropertyValue onto M1ORGANIZATION.TablePropertyValue and links each row to one
 * SystemProperty through PkProperty and to one TableMap through PkTable, with soft-deleted rows
 * filtered out.
 */
using SeldeZo.Domain.Configuration.SystemProperty.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1System
{
    public class TablePropertyValueConfiguration : IEntityTypeConfiguration<TablePropertyValue>
    {
        public void Configure(EntityTypeBuilder<TablePropertyValue> builder)
        {
            builder.ToTable("TablePropertyValue", schema: "M1ORGANIZATION");

            builder.Property(x => x.Id).HasColumnName("Pk");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.PropertyId).HasColumnName("PkProperty");

            // SystemProperty carries its own deletion filter, so a soft-deleted property is hidden
            // from this navigation by that filter.
            builder.HasOne<SystemProperty>(x => x.SystemProperty)
                .WithMany()
                .HasForeignKey(x => x.PropertyId)
                .HasPrincipalKey(x => x.Id);

            builder.Property(x => x.TableId).HasColumnName("PkTable");

            // This second many-to-one link also has no inverse collection; PropertyId and TableId
            // are separate foreign keys, and nothing here ties TableId to the property's own
            // TableScopeId.
            builder.HasOne<TableMap>(x => x.TableMap)
                .WithMany()
                .HasForeignKey(x => x.TableId)
                .HasPrincipalKey(x => x.Id);
        }
    }
}
