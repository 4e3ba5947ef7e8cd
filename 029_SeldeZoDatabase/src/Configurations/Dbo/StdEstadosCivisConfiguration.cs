/*
 * Maps StdEstadosCivis to STD_ESTADOS_CIVIS keyed on Pk, with soft-deleted rows filtered out.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class StdEstadosCivisConfiguration : IEntityTypeConfiguration<StdEstadosCivis>
    {
        public void Configure(EntityTypeBuilder<StdEstadosCivis> builder)
        {
            builder.ToTable("STD_ESTADOS_CIVIS");

            builder.HasKey(x => x.Pk);

            // As an alternate key, M1SysClKey must be unique and non-null and may serve as the
            // principal key of relationships.
            builder.HasAlternateKey(x => x.M1SysClKey);

            builder.HasQueryFilter(x => !x.Sys_deleted);
        }
    }
}
