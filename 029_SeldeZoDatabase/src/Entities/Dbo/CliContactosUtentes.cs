/*
 * Holds one dated record for a person, with enum-typed kind and state values from the scheduling
 * domain and optional links to a booking and a specialty.
 */
using SeldeZo.Domain.Scheduling.Models;
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CliContactosUtentes
    {
        public Guid Pk { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// Null when the record has no booking; OrgMarcacoesAgenda is then expected to be empty as
        /// well.
        /// </summary>
        public Guid? PkMarcacao { get; set; }
        public Guid PkUtente { get; set; }
        public TipoContacto TipoContacto { get; set; }
        public EstadoContacto EstadoContacto { get; set; }
        public bool SysDeleted { get; set; }
        public int? PkEspecialidade { get; set; }

        public OrgMarcacoesAgenda OrgMarcacoesAgenda { get; set; }
        public Specialty StdEspecialidades { get; set; }
    }
}
