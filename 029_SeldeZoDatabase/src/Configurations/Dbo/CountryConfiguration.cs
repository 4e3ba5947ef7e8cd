/*
 * Maps the Country model onto CT_PAISES, giving each English property name its Portuguese column.
 * Rows whose Sys_deleted column is true are hidden.
 */
using SeldeZo.Domain.Shared.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class CountryConfiguration : IEntityTypeConfiguration<Country>
    {
        public void Configure(EntityTypeBuilder<Country> builder)
        {
            builder.ToTable("CT_PAISES");
            // Id is the key, and it maps to the Codigo column below, so the country code itself is
            // the primary key.
            builder.HasKey(e => e.Id);

            builder.HasQueryFilter(e => !e.IsDeleted);

            builder.Property(x => x.Id).HasColumnName("Codigo");
            builder.Property(x => x.GroupedCode).HasColumnName("Codigo_agrupado");
            builder.Property(x => x.Description).HasColumnName("Descricao");
            builder.Property(x => x.CodeISO3166).HasColumnName("Codigo_ISO3166");
            builder.Property(x => x.CodeISO3166Alpha3).HasColumnName("Codigo_ISO3166_alpha3");
            // ScriptTaxNumberValidation only carries the text of SQL_Validacao_NIF_Utentes;
            // nothing here runs it.
            builder.Property(x => x.ScriptTaxNumberValidation).HasColumnName("SQL_Validacao_NIF_Utentes");
            builder.Property(x => x.IsDeleted).HasColumnName("Sys_deleted");
        }
    }
}
