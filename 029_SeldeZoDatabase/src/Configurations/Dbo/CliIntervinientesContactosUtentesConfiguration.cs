/*
 * Maps CliIntervinientesContactosUtentes to CLI_INTERVINIENTES_CONTACTOS_UTENTES, excludes
 * soft-deleted rows, and links each row to a user.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class CliIntervinientesContactosUtentesConfiguration : IEntityTypeConfiguration<CliIntervinientesContactosUtentes>
    {
        public void Configure(EntityTypeBuilder<CliIntervinientesContactosUtentes> builder)
        {
            builder.ToTable("CLI_INTERVINIENTES_CONTACTOS_UTENTES");

            #region chavedaTabela
            builder.HasKey(e => e.Pk);
            #endregion chavedaTabela

            #region query filters
            builder
                 .HasQueryFilter(x => !x.Sys_deleted);
            #endregion query filters

            #region relations

            // Pk_utilizador refers to the primary key of OrgUtilizadores, because no principal key
            // is named. OrgUtilizadores gets no collection back to these rows.
            builder.HasOne(x => x.OrgUtilizadores)
                 .WithMany()
                 .HasForeignKey(x => x.Pk_utilizador);

            #endregion
        }
    }
}
