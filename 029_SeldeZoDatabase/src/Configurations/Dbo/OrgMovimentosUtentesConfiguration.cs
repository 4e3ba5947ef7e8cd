/*
 * Tells Entity Framework Core how OrgMovimentosUtentes maps to table ORG_MOVIMENTOS_UTENTES. It
 * sets the key and the underscored column names, and links each row to the OrgMarcacoesAgenda it
 * belongs to through Pk_marcacao_agenda.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class OrgMovimentosUtentesConfiguration : IEntityTypeConfiguration<OrgMovimentosUtentes>
    {
        public void Configure(EntityTypeBuilder<OrgMovimentosUtentes> builder)
        {
            builder.ToTable("ORG_MOVIMENTOS_UTENTES");

            builder.HasKey(x => x.Pk);

            builder.Property(x => x.PkMarcacaoAgenda).HasColumnName("Pk_marcacao_agenda");

            builder.Property(x => x.PkLocal).HasColumnName("Pk_Local");

            builder.Property(x => x.PkUtente).HasColumnName("Pk_utente");

            builder.Property(x => x.Estado).HasColumnName("Estado");

            builder.Property(x => x.HoraInicio).HasColumnName("Hora_inicio");

            builder.Property(x => x.PkUtilizadorExecutouMovimento).HasColumnName("Pk_utilizador_executou_movimento");

            builder.Property(x => x.PkPessoaMarcacao).HasColumnName("Pk_pessoa_marcacao");

            builder.Property(x => x.PkEquipamentoMarcacao).HasColumnName("Pk_equipamento_marcacao");

            builder.Property(x => x.PkLocalMarcacao).HasColumnName("Pk_local_marcacao");

            builder.Property(x => x.DataMarcacao).HasColumnName("Data_marcacao");

            // SysDeleted is mapped here only as an ordinary column; this Configure method declares
            // no query filter on it, unlike the one for OrgMarcacoesAgenda.
            builder.Property(x => x.SysDeleted).HasColumnName("Sys_deleted");

            // When this navigation is loaded, the soft-delete filter declared for
            // OrgMarcacoesAgenda applies to the agenda rows it reads.
            builder.HasOne<OrgMarcacoesAgenda>(x => x.OrgMarcacoesAgenda)
                .WithMany()
                .HasForeignKey(x => x.PkMarcacaoAgenda)
                .HasPrincipalKey(x => x.Pk);
        }
    }
}
