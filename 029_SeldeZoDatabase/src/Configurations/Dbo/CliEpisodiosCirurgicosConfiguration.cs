/*
 * Maps CliEpisodiosCirurgicos to CLI_EPISODIOS_CIRURGICOS and gives its properties the table's
 * column names. It links each episode to a patient, a booking, a surgery type, an organic unit and
 * a specialty, and hides soft-deleted episodes. Each relation names both the foreign-key property
 * mapped above and the principal key it matches.
 */
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.OperatingRoom.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class CliEpisodiosCirurgicosConfiguration : IEntityTypeConfiguration<CliEpisodiosCirurgicos>
    {
        public void Configure(EntityTypeBuilder<CliEpisodiosCirurgicos> builder)
        {
            builder.ToTable("CLI_EPISODIOS_CIRURGICOS");

            #region Chaves da tabela
            builder.HasKey(x => x.Pk);
            #endregion

            #region Mapping Colunas
            builder
                .Property(x => x.M1SysClKey)
                .HasColumnName("M1SysClKey");

            builder
                .Property(x => x.PkMarcacao)
                .HasColumnName("Pk_marcacao");

            // OrganizacaoId does not follow the column's naming, so it is mapped to Pk_organizacao
            // here. Queries would fail on a missing column without this mapping.
            builder
                .Property(x => x.OrganizacaoId)
                .HasColumnName("Pk_organizacao");

            builder
                .Property(x => x.PkUtente)
                .HasColumnName("Pk_utente");

            builder
                .Property(x => x.SysDeleted)
                .HasColumnName("Sys_deleted");

            builder
                .Property(x => x.EpisodioCancelado)
                .HasColumnName("Episodio_cancelado");

            // This column name is lowercase, unlike the others in this table.
            builder
                .Property(x => x.DataEpisodioCirurgico)
                .HasColumnName("data_episodio_cirurgico");

            builder
                .Property(x => x.PkTipoCirurgia)
                .HasColumnName("Pk_tipo_cirurgia");
            
            builder
                .Property(x => x.PkUnidadeOrganica)
                .HasColumnName("Pk_unidade_organica");

            builder
                .Property(x => x.PkEspecialidade)
                .HasColumnName("Pk_especialidade");
            #endregion Mapping Colunas

            #region Relation

            // PkUtente refers to CliUtentes.Pk. None of these relations add a collection on the
            // principal side, because each WithMany() has no argument.
            builder
            .HasOne(e => e.CliUtentes)
            .WithMany()
            .HasForeignKey(e => e.PkUtente)
            .HasPrincipalKey(x => x.Pk);

            builder
            .HasOne(e => e.OrgMarcacoesAgenda)
            .WithMany()
            .HasForeignKey(e => e.PkMarcacao)
            .HasPrincipalKey(e => e.Pk);

            // SurgeryType matches PkTipoCirurgia against its Id.
            builder
            .HasOne(e => e.SurgeryType)
            .WithMany()
            .HasForeignKey(x => x.PkTipoCirurgia)
            .HasPrincipalKey(x => x.Id);

            // The organic unit is matched on M1SysClKey rather than Pk. EF Core treats M1SysClKey
            // as an alternate key of OrgEstruturaOrganica, so its values there must be unique.
            builder
            .HasOne(e => e.OrgEstruturaOrganica)
            .WithMany()
            .HasForeignKey(x => x.PkUnidadeOrganica)
            .HasPrincipalKey(x => x.M1SysClKey);

            builder.HasOne(x => x.StdEspecialidade)
            .WithMany()
            .HasForeignKey(x => x.PkEspecialidade)
            .HasPrincipalKey(x => x.Id);

            #endregion Relations

            #region Query Filters
            // Every query on this entity adds NOT Sys_deleted. Call IgnoreQueryFilters() to
            // include deleted episodes.
            builder
            .HasQueryFilter(p => !p.SysDeleted);
            #endregion
        }
    }
}
