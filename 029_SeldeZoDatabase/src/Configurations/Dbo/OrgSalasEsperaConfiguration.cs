/*
 * Maps OrgSalasEspera to table ORG_SALAS_ESPERA, pairing each property with its underscored
 * column. Each entry is linked to one OrgMarcacoesAgenda record through PkMarcacao, matched on
 * that record's Pk.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class OrgSalasEsperaConfiguration : IEntityTypeConfiguration<OrgSalasEspera>
    {
        public void Configure(EntityTypeBuilder<OrgSalasEspera> builder)
        {
            builder.ToTable("ORG_SALAS_ESPERA");

            builder.HasKey(x => x.Pk);

            builder.Property(x => x.PkMarcacao).HasColumnName("Pk_marcacao");
            builder.Property(x => x.PkUtilizador).HasColumnName("Pk_utilizador");
            builder.Property(x => x.PkLocal).HasColumnName("Pk_local");
            builder.Property(x => x.PkEquipamento).HasColumnName("Pk_equipamento");
            builder.Property(x => x.NumOrdem).HasColumnName("Num_ordem");
            builder.Property(x => x.PkUtente).HasColumnName("Pk_utente");
            builder.Property(x => x.HoraEntrada).HasColumnName("Hora_entrada");
            builder.Property(x => x.OrdemForcada).HasColumnName("Ordem_forcada");
            // EF Core treats Pk_sala_espera as produced by the database on both insert and update.
            // It reads the stored value back after each save instead of relying on the value held
            // in memory.
            builder.Property(x => x.PkSalaEspera).HasColumnName("Pk_sala_espera").ValueGeneratedOnAddOrUpdate();

            builder.HasOne(x => x.OrgMarcacoesAgenda)
                .WithMany()
                .HasForeignKey(x => x.PkMarcacao)
                .HasPrincipalKey(x => x.Pk);
        }
    }
}
