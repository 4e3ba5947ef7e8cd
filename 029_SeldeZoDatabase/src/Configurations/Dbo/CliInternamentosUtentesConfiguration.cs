/*
 * Maps CliInternamentosUtentes to CLI_INTERNAMENTOS_UTENTES, renames two properties to their
 * columns, and excludes soft-deleted rows.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class CliInternamentosUtentesConfiguration : IEntityTypeConfiguration<CliInternamentosUtentes>
    {
        public void Configure(EntityTypeBuilder<CliInternamentosUtentes> builder)
        {
            builder.ToTable("CLI_INTERNAMENTOS_UTENTES");

            #region chavedaTabela
            builder.HasKey(e => e.Pk);
            #endregion

            #region query filters
            // IsDeleted is bound to Sys_deleted below, so this filter tests that column.
            builder
                 .HasQueryFilter(x => !x.IsDeleted);
            #endregion query filters

            #region map Fileds
            builder
                .Property(x => x.IsDeleted)
                .HasColumnName("Sys_deleted");
            // PkPatient is stored in Pk_utente. Here it is only a plain column: no relation to the
            // patient entity is configured.
            builder
                .Property(x => x.PkPatient)
                .HasColumnName("Pk_utente");
            #endregion map Fileds
        }
    }
}
