/*
 * Carries one record with start and end times, optional Guid links, state and contact values, a
 * free-text description, withdrawal details and references to CliUtentes and OrgOrganizacoes. Its
 * NotMapped attribute tells Entity Framework to leave the class out of its model.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using SeldeZo.Domain.Scheduling.Appointment.Models;

    [NotMapped]
    public partial class OrgMarcacoesAgenda
    {
        public int? PkMotivoFaltaUtente { get; set; }
        public bool Sys_deleted { get; set; }
        public Guid Pk { get; set; }
        /// <summary>
        /// M1SysClKey is a long here, while most sibling classes declare it as int.
        /// </summary>
        public long M1SysClKey { get; set; }
        public Guid? PkAgenda { get; set; }
        /// <summary>
        /// ScheduleOwner and TipoContacto come from the domain scheduling models, not from this
        /// entity namespace.
        /// </summary>
        public ScheduleOwner ScheduleOwner { get; set; }
        public Guid? PkUtente { get; set; }
        public Guid? PkOrganizacao { get; set; }
        /// <summary>
        /// Inicio and Fim are not nullable, so every instance carries both times.
        /// </summary>
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public byte? PkEstadoPresencaUtente { get; set; }
        public TipoContacto? TipoContacto { get; set; }
        public string Descricao { get; set; }
        public Guid? PkPlanoSaudeResponsavelPorPagamento { get; set; }
        public DateTime? HoraEntradaLocalActual { get; set; }
        public Guid? PkLocalRealizacao { get; set; }
        public Guid? PkPessoa { get; set; }
        public Guid? PkEquipamento { get; set; }
        public Guid? PkLocal { get; set; }

        public CliUtentes CliUtentes { get; set; }
        public OrgOrganizacoes OrgOrganizacoes { get; set; }

        /// <summary>
        /// The three withdrawal fields are all optional: a reason text, a reason key and a time.
        /// </summary>
        public string MotivoDesistencia { get; set; }

        public int? PkMotivoDesistenciaUtente { get; set; }

        public DateTime? HoraDesistenciaUtente { get; set; }
    }
}
