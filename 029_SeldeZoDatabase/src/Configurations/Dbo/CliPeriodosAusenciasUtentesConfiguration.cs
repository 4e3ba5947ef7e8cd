/*
 * Maps CliPeriodosAusenciasUtentes onto CLI_PERIODOS_AUSENCIAS_UTENTES keyed by Pk, hides rows
 * whose Sys_deleted is true, and ties each row to its CliUtentes.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class CliPeriodosAusenciasUtentesConfiguration : IEntityTypeConfiguration<CliPeriodosAusenciasUtentes>
    {
        public void Configure(EntityTypeBuilder<CliPeriodosAusenciasUtentes> builder)
        {
            builder.ToTable("CLI_PERIODOS_AUSENCIAS_UTENTES");
            builder.HasKey(e => e.Pk);

            builder.HasQueryFilter(e => !e.Sys_deleted);

            // Pk_utente must hold a CliUtentes Pk; CliUtentes gets no collection of these rows.
            builder.HasOne(x => x.CliUtentes)
                .WithMany()
                .HasForeignKey(x => x.Pk_utente)
                .HasPrincipalKey(x => x.Pk);
        }
    }
}
