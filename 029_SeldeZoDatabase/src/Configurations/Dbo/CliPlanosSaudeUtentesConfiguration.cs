/*
 * Maps CliPlanosSaudeUtentes onto CLI_PLANOS_SAUDE_UTENTES and links each row to a CliUtentes, a
 * CliPlanosSaude and a CliSistemasSaudeUtentes. Rows whose Sys_deleted is true are filtered out.
 * None of the three principals gets a back collection.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class CliPlanosSaudeUtentesConfiguration : IEntityTypeConfiguration<CliPlanosSaudeUtentes>
    {
        public void Configure(EntityTypeBuilder<CliPlanosSaudeUtentes> builder)
        {
            builder.ToTable("CLI_PLANOS_SAUDE_UTENTES");
            builder.HasKey(e => e.Pk);

            builder.HasQueryFilter(x => !x.Sys_deleted);

            builder.HasOne(x => x.CliUtentes)
                .WithMany()
                .HasForeignKey(x => x.Pk_utente)
                .HasPrincipalKey(x => x.Pk);

            builder.HasOne(x => x.CliPlanosSaude)
                .WithMany()
                .HasForeignKey(x => x.Pk_plano_saude)
                .HasPrincipalKey(x => x.Pk);

            // Unlike the other two links, this one joins on M1SysClKey, the alternate key also
            // declared in CliSistemasSaudeUtentesConfiguration. Pk_sistema_saude_utente therefore
            // holds that value, not a Pk.
            builder.HasOne(x => x.CliSistemasSaudeUtentes)
                .WithMany()
                .HasForeignKey(x => x.Pk_sistema_saude_utente)
                .HasPrincipalKey(x => x.M1SysClKey);

            // The database is expected to fill M1SysClKey on insert. As an alternate key, EF Core
            // treats it as required and does not let it change once saved.
            builder.Property(x => x.M1SysClKey)
                .ValueGeneratedOnAdd();

            builder.HasAlternateKey(x => x.M1SysClKey);
        }
    }
}
