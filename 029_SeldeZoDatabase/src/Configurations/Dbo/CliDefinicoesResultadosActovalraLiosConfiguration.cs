/*
 * Maps CliDefinicoesResultadosActovalraLios to CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS and hides
 * rows with Sys_deleted set.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class CliDefinicoesResultadosActovalraLiosConfiguration : IEntityTypeConfiguration<CliDefinicoesResultadosActovalraLios>
    {
        public void Configure(EntityTypeBuilder<CliDefinicoesResultadosActovalraLios> builder)
        {
            builder.ToTable("CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS");

            #region chavedaTabela
            builder.HasKey(e => e.Pk);
            #endregion chavedaTabela

            #region query filters
            // Because of this filter, a group's result-definition collection loads only the rows
            // that are not deleted.
            builder
                 .HasQueryFilter(e => !e.Sys_deleted);
            #endregion query filters
        }
    }
}
