/*
 * Tells Entity Framework Core how OrgNotificacoesUtilizadores maps to table
 * ORG_NOTIFICACOES_UTILIZADORES, with Pk as key and each property given its column name.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class OrgNotificacoesUtilizadoresConfiguration : IEntityTypeConfiguration<OrgNotificacoesUtilizadores>
    {
        public void Configure(EntityTypeBuilder<OrgNotificacoesUtilizadores> builder)
        {
            builder.ToTable("ORG_NOTIFICACOES_UTILIZADORES");

            builder.HasKey(x => x.Pk);

            // The Pk_ columns here are mapped only as scalar values; this method declares no
            // navigation or foreign-key relationship for any of them.
            builder.Property(x => x.PkUtilizador).HasColumnName("Pk_utilizador");

            builder.Property(x => x.PkTarefa).HasColumnName("Pk_tarefa");

            builder.Property(x => x.Hora).HasColumnName("Hora");

            builder.Property(x => x.TipoNotificacao).HasColumnName("Tipo_notificacao");

            builder.Property(x => x.Mensagem).HasColumnName("Mensagem");

            builder.Property(x => x.Recebida).HasColumnName("Recebida");

            builder.Property(x => x.PkPrioridade).HasColumnName("Pk_prioridade");

            builder.Property(x => x.PkCorreio).HasColumnName("Pk_correio");

            builder.Property(x => x.Lida).HasColumnName("Lida");

            builder.Property(x => x.DataRecepcao).HasColumnName("Data_recepcao");

            // This column name already matches the property, unlike the underscored names above.
            builder.Property(x => x.PkProspectivePatientContact).HasColumnName("PkProspectivePatientContact");
        }
    }
}
