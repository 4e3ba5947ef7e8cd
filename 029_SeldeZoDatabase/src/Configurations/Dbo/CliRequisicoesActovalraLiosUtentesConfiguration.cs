/*
 * Maps CliRequisicoesActovalraLiosUtentes onto CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES with Pk as
 * key and M1SysClKey as alternate key. No query filter is set, so every row is returned.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class CliRequisicoesActovalraLiosUtentesConfiguration :  IEntityTypeConfiguration<CliRequisicoesActovalraLiosUtentes>
    {
        public void Configure(EntityTypeBuilder<CliRequisicoesActovalraLiosUtentes> builder)
        {
            builder.ToTable("CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES");
            builder.HasKey(e => e.Pk);

            builder.HasAlternateKey(x => x.M1SysClKey);

            // Utilizador_ins is a long in code but stored as text, so 42 is written as "42". A
            // stored value that long.Parse cannot read throws when the row is loaded.
            builder.Property(e => e.Utilizador_ins)
                .HasConversion(v => v.ToString(), v => long.Parse(v));
        }
    }
}
