/*
 * Holds one absence period for a person, with required start and end dates and a reason key.
 */
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CliPeriodosAusenciasUtentes
    {
        public Guid Pk { get; set; }
        public Guid Pk_utente { get; set; }
        public DateTime Data_inicio { get; set; }
        public DateTime Data_fim { get; set; }
        public Guid Pk_motivo_ausencia { get; set; }
        public bool Sys_deleted { get; set; }

        /// <summary>
        /// Only code inside this assembly can assign this reference.
        /// </summary>
        public CliUtentes CliUtentes { get; internal set; }
    }
}
