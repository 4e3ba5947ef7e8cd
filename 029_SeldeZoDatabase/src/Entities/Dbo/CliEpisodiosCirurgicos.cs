/*
 * Holds one dated episode for a person, with optional links to a booking, an organization, a
 * surgery type, an organic unit and a specialty, plus separate cancel and delete flags.
 */
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.Scheduling.Models;
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CliEpisodiosCirurgicos
    {
        public Guid Pk { get; set; }
        public int M1SysClKey { get; set; }
        public Guid PkUtente { get; set; }
        public Guid? PkMarcacao { get; set; }
        public int? OrganizacaoId { get; set; }
        public bool SysDeleted { get; set; }
        /// <summary>
        /// Kept apart from SysDeleted, so a row can be cancelled without being deleted, or deleted
        /// without being cancelled.
        /// </summary>
        public bool EpisodioCancelado { get; set; }
        public DateTime DataEpisodioCirurgico { get; set; }
        
        // Internals
        public short? PkTipoCirurgia { get; internal set; }
        /// <summary>
        /// Like PkTipoCirurgia above, these keys can be assigned only from inside this assembly,
        /// while their matching objects below stay publicly settable.
        /// </summary>
        public int? PkUnidadeOrganica { get; internal set; }
        public int? PkEspecialidade { get; internal set; }

        // Relations
        public OrgMarcacoesAgenda OrgMarcacoesAgenda { get; set; } 
        /// <summary>
        /// CliUtentes matches PkUtente; SurgeryType, OrgEstruturaOrganica and StdEspecialidade
        /// match the internal keys above.
        /// </summary>
        public CliUtentes CliUtentes { get; set; }
        public SurgeryType SurgeryType { get; set; }
        public OrgEstruturaOrganica OrgEstruturaOrganica { get; set; }
        public Specialty StdEspecialidade { get; set; }
    }
}
