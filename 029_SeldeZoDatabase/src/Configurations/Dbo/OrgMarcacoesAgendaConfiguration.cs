/*
 * Tells Entity Framework Core how OrgMarcacoesAgenda is stored in table ORG_MARCACOES_AGENDA. It
 * sets the key and each property's underscored column name, ties three foreign keys to their
 * principal entities, and hides rows whose Sys_deleted is set. EF Core runs Configure once while
 * building the model, so these rules apply to every query and save.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class OrgMarcacoesAgendaConfiguration : IEntityTypeConfiguration<OrgMarcacoesAgenda>
    {
        public void Configure(EntityTypeBuilder<OrgMarcacoesAgenda> builder)
        {
            builder.ToTable("ORG_MARCACOES_AGENDA");

            builder.HasKey(x => x.Pk);

            builder.Property(x => x.M1SysClKey).HasColumnName("M1SysClKey");

            // Columns separate words with underscores and properties don't, so each HasColumnName
            // is what connects them; without it, PkAgenda would be read from a column named
            // PkAgenda, not Pk_agenda.
            builder.Property(x => x.PkAgenda).HasColumnName("Pk_agenda");

            builder.Property(x => x.PkUtente).HasColumnName("Pk_utente");

            builder.Property(x => x.PkOrganizacao).HasColumnName("Pk_organizacao");

            builder.Property(x => x.Inicio).HasColumnName("Inicio");

            builder.Property(x => x.Fim).HasColumnName("Fim");

            builder.Property(x => x.TipoContacto).HasColumnName("Tipo_contacto");

            builder.Property(x => x.PkEstadoPresencaUtente).HasColumnName("Pk_estado_presenca_utente");

            builder.Property(x => x.Descricao).HasColumnName("Descricao");

            builder.Property(x => x.PkPlanoSaudeResponsavelPorPagamento).HasColumnName("Pk_plano_saude_responsavel_por_pagamento");

            builder.Property(x => x.HoraEntradaLocalActual).HasColumnName("Hora_entrada_local_actual");

            // This reference has no matching collection on CliUtentes. Pk_utente refers to the
            // principal's Pk. Whether the link is required follows from whether PkUtente has a
            // nullable type.
            builder.HasOne<CliUtentes>(x => x.CliUtentes)
                .WithMany()
                .HasForeignKey(x => x.PkUtente)
                .HasPrincipalKey(x => x.Pk);

            builder.HasOne<OrgOrganizacoes>(x => x.OrgOrganizacoes)
                .WithMany()
                .HasForeignKey(x => x.PkOrganizacao)
                .HasPrincipalKey(x => x.Pk);

            builder.Property(x => x.PkLocalRealizacao).HasColumnName("Pk_local_realizacao");

            builder.Property(x => x.PkPessoa).HasColumnName("Pk_pessoa");

            builder.Property(x => x.PkLocal).HasColumnName("Pk_local");

            builder.Property(x => x.PkEquipamento).HasColumnName("Pk_equipamento");

            builder.Property(x => x.PkMotivoFaltaUtente).HasColumnName("Pk_motivo_falta_utente");

            builder.Property(x => x.MotivoDesistencia).HasColumnName("Motivo_desistencia");

            builder.Property(x => x.PkMotivoDesistenciaUtente).HasColumnName("Pk_motivo_desistencia_utente");

            builder.Property(x => x.HoraDesistenciaUtente).HasColumnName("Hora_desistencia_utente");

            // Every LINQ query on this entity gets this condition added, so rows with Sys_deleted
            // true are left out unless the query calls IgnoreQueryFilters.
            builder.HasQueryFilter(x => !x.Sys_deleted);

            // ScheduleOwner is reached through PkAgenda, the same property mapped above to column
            // Pk_agenda.
            builder.HasOne(x => x.ScheduleOwner)
                .WithMany()
                .HasForeignKey(x => x.PkAgenda)
                .HasPrincipalKey(x => x.Pk);
        }
    }
}
