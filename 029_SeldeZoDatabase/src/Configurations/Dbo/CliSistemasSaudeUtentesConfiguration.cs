/*
 * Maps CliSistemasSaudeUtentes onto CLI_SISTEMAS_SAUDE_UTENTES keyed by Pk. It filters out rows
 * whose Sys_deleted is true and links each row to its CliUtentes by Pk_utente.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class CliSistemasSaudeUtentesConfiguration : IEntityTypeConfiguration<CliSistemasSaudeUtentes>
    {
        public void Configure(EntityTypeBuilder<CliSistemasSaudeUtentes> builder)
        {
            builder.ToTable("CLI_SISTEMAS_SAUDE_UTENTES");
            builder.HasKey(e => e.Pk);

            builder.HasQueryFilter(x => !x.Sys_deleted);

            builder.HasOne(x => x.CliUtentes)
                .WithMany()
                .HasForeignKey(x => x.Pk_utente)
                .HasPrincipalKey(x => x.Pk);

            // M1SysClKey is filled by the database on insert and declared an alternate key.
            // CliPlanosSaudeUtentes references this key through Pk_sistema_saude_utente.
            builder.Property(x => x.M1SysClKey)
                .ValueGeneratedOnAdd();

            builder.HasAlternateKey(x => x.M1SysClKey);
        }
    }
}
