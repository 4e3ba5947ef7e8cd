/*
 * Maps SysInstalacoes to SYS_INSTALACOES with Pk as primary key and a unique M1SysClKey as
 * alternate key; no query filter applies.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class SysInstalacoesConfiguration : IEntityTypeConfiguration<SysInstalacoes>
    {
        public void Configure(EntityTypeBuilder<SysInstalacoes> builder)
        {
            builder.ToTable("SYS_INSTALACOES");

            builder.HasKey(e => e.Pk);
            builder.HasAlternateKey(x => x.M1SysClKey);
        }
    }
}
