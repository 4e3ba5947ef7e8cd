/*
 * Maps the Definition entity onto the M1SYSTEM.Definition table and renames its key, soft-delete
 * flag and value-type columns; EF Core runs Configure while it builds the model.
 */
using SeldeZo.Domain.Shared.Definition.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1System
{
    public class DefinitionConfiguration : IEntityTypeConfiguration<Definition>
    {
        public void Configure(EntityTypeBuilder<Definition> builder)
        {
            builder.ToTable("Definition", schema: "M1SYSTEM");

            builder.Property(x => x.Id).HasColumnName("Pk");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            // This global filter makes every query on Definition skip rows whose M1SysDeleted flag
            // is set, unless the query calls IgnoreQueryFilters.
            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.DefinitionValueType).HasColumnName("PkValueType");
        }
    }
}
