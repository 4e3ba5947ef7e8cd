/*
 * Maps CliBaixasUtentes to CLI_BAIXAS_UTENTES, filters out soft-deleted rows, and ties each row to
 * the CliUtentes record it belongs to.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class CliBaixasUtentesConfiguration : IEntityTypeConfiguration<CliBaixasUtentes>
    {
        public void Configure(EntityTypeBuilder<CliBaixasUtentes> builder)
        {
            #region Mapping tabela
            builder.ToTable("CLI_BAIXAS_UTENTES");
            #endregion

            #region chavedaTabela
            builder.HasKey(e => e.Pk);
            #endregion

            #region query filters
            // Sys_deleted needs no column mapping because the property name already matches the
            // column.
            builder
                 .HasQueryFilter(e => !e.Sys_deleted);
            #endregion

            #region relations
            // Pk_utente on this row must equal CliUtentes.Pk. WithMany() has no argument, so
            // CliUtentes exposes no collection of these rows.
            builder.HasOne(x => x.CliUtentes)
                 .WithMany()
                 .HasForeignKey(x => x.Pk_utente)
                 .HasPrincipalKey(x => x.Pk);
            #endregion
        }
    }
}
