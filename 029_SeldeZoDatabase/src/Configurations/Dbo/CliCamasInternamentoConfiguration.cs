/*
 * Maps CliCamasInternamento to CLI_CAMAS_INTERNAMENTO, gives two properties their database column
 * names, and excludes soft-deleted rows.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class CliCamasInternamentoConfiguration : IEntityTypeConfiguration<CliCamasInternamento>
    {
        public void Configure(EntityTypeBuilder<CliCamasInternamento> builder)
        {
            #region Mapping tabela
            builder.ToTable("CLI_CAMAS_INTERNAMENTO");
            #endregion Mapping tabela

            #region chavedaTabela
            builder.HasKey(x => x.Pk);
            #endregion chavedaTabela

            #region query filters
            // IsDeleted is mapped to the Sys_deleted column further down, so this filter becomes a
            // Sys_deleted test in the generated SQL. The filter applies no matter which order the
            // two calls come in.
            builder
                 .HasQueryFilter(x => !x.IsDeleted);
            #endregion query filters

            #region map Fileds
            // BedId is stored in the M1SysClKey column. Renaming either the property or the column
            // requires changing this mapping.
            builder
                .Property(x => x.BedId)
                .HasColumnName("M1SysClKey");
            builder
                .Property(x => x.IsDeleted)
                .HasColumnName("Sys_deleted");
            #endregion map Fileds
        }
    }
}
