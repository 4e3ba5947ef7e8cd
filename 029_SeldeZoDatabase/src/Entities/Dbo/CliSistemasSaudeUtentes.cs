/*
 * Holds one membership of a person in a system, with beneficiary number, optional dates and a
 * preferred flag.
 */
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CliSistemasSaudeUtentes
    {
        public Guid Pk { get; set; }
        public Guid Pk_utente { get; set; }
        /// <summary>
        /// An integer key, unlike the Guid keys most other links here use.
        /// </summary>
        public int Pk_sistema_saude { get; set; }
        public string Num_beneficiario { get; set; }
        public DateTime? Data_inicio { get; set; }
        public DateTime? Data_validade { get; set; }
        /// <summary>
        /// Nullable, so it may be yes, no, or not recorded.
        /// </summary>
        public bool? Entidade_preferencial { get; set; }
        public bool Sys_deleted { get; set; }
        public int M1SysClKey { get; set; }

        public CliUtentes CliUtentes { get; set; }
    }
}
