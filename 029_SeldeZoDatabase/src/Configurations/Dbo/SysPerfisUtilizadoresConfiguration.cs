/*
 * Maps SysPerfisUtilizadores to SYS_PERFIS_UTILIZADORES in the explicit DBO schema, keyed on Pk.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class SysPerfisUtilizadoresConfiguration : IEntityTypeConfiguration<SysPerfisUtilizadores>
    {
        public void Configure(EntityTypeBuilder<SysPerfisUtilizadores> builder)
        {
            builder.ToTable("SYS_PERFIS_UTILIZADORES", "DBO");

            builder.HasKey(x => x.Pk);


            // M1SysClKey must be unique so it can act as a principal key.
            builder.HasAlternateKey(x => x.M1SysClKey);

            // Rows with Sys_deleted set are hidden from queries.
            builder.HasQueryFilter(x => !x.Sys_deleted);
        }
    }
}
