/*
 * Maps CliDefinicoesGruposResultadosActovalraLios to
 * CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS. It excludes soft-deleted groups and gives each
 * group a collection of result definitions.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class CliDefinicoesGruposResultadosActovalraLiosConfiguration : IEntityTypeConfiguration<CliDefinicoesGruposResultadosActovalraLios>
    {
        public void Configure(EntityTypeBuilder<CliDefinicoesGruposResultadosActovalraLios> builder)
        {
            builder.ToTable("CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS");

            #region chavedaTabela
            builder.HasKey(e => e.Pk);
            #endregion chavedaTabela

            #region query filters
            // The filter removes deleted groups only. Deleted child definitions are handled by the
            // child entity's own filter.
            builder
                 .HasQueryFilter(e => !e.Sys_deleted);
            #endregion query filters

            #region relations

            // Each child definition's Pk_grupo holds the Pk of its group. No principal key is
            // given, so EF Core uses the group's primary key.
            builder.HasMany(x => x.CliDefinicoesResultadosActovalraLios)
                      .WithOne()
                      .HasForeignKey(e => e.Pk_grupo);

            #endregion
        }
    }
}
