/*
 * Holds one health problem for a person, keyed by both an integer Id and a Guid Pk, with dates, an
 * active flag and an optional body-part number.
 */
using System;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CliPatologiasUtentes
    {
        public int Id { get; set; }
        public Guid Pk { get; set; }
        public Guid Pk_utente { get; set; }
        public CliUtentes CliUtentes { get; set; }
        public Guid Pk_patologia { get; set; }
        public HealthProblem HealthProblem { get; set; }
        public DateTime Data_inicio { get; set; }
        public DateTime? Data_fim { get; set; }
        public DateTime? Data_registo { get; set; }
        public DateTime? Data_ins { get; set; }
        /// <summary>
        /// Stored separately from Data_fim, so a row can be active while holding an end date, or
        /// inactive without one.
        /// </summary>
        public bool Activa { get; set; }
        public short? Pk_parte_corpo_humano { get; set; }
        public bool Sys_deleted { get; set; }
    }
}
