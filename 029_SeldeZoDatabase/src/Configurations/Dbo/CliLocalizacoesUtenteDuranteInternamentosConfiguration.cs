/*
 * Maps CliLocalizacoesUtenteDuranteInternamentos to CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS
 * with Pk as its key. No relations are configured.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class CliLocalizacoesUtenteDuranteInternamentosConfiguration : IEntityTypeConfiguration<CliLocalizacoesUtenteDuranteInternamentos>
    {
        public void Configure(EntityTypeBuilder<CliLocalizacoesUtenteDuranteInternamentos> builder)
        {
            builder.ToTable("CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS");

            #region chavedaTabela
            builder.HasKey(e => e.Pk);
            #endregion chavedaTabela

            #region query filters
            // Rows with Sys_deleted set are left out of every query unless IgnoreQueryFilters() is
            // called.
            builder
                 .HasQueryFilter(x => !x.Sys_deleted);
            #endregion query filters
        }
    }
}
