/*
 * Maps StdExcepcoesRegrasAgenda to STD_EXCEPCOES_REGRAS_AGENDA and links each row to equipment,
 * person and location entities through foreign keys matched against their Pk.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class StdExcepcoesRegrasAgendaConfiguration : IEntityTypeConfiguration<StdExcepcoesRegrasAgenda>
    {
        public void Configure(EntityTypeBuilder<StdExcepcoesRegrasAgenda> builder)
        {
            builder.ToTable("STD_EXCEPCOES_REGRAS_AGENDA");

            builder.HasKey(e => e.Pk);

            // WithMany() with no argument leaves the equipment side without a navigation back to
            // these exceptions; the person and location links below follow the same pattern.
            builder.HasOne(x => x.OrgEquipamentos)
                .WithMany()
                .HasForeignKey(x => x.Pk_equipamento)
                .HasPrincipalKey(x => x.Pk);

            builder.HasOne(x => x.OrgPessoas)
                .WithMany()
                .HasForeignKey(x => x.Pk_pessoa)
                .HasPrincipalKey(x => x.Pk);

            builder.HasOne(x => x.OrgLocaisOrganizacao)
                .WithMany()
                .HasForeignKey(x => x.Pk_local)
                .HasPrincipalKey(x => x.Pk);

            // EF Core treats Pk_agenda as set by the database on insert and update and reads it
            // back after SaveChanges instead of relying on the value set in code.
            builder.Property(x => x.Pk_agenda)
                .ValueGeneratedOnAddOrUpdate();
        }
    }
}
