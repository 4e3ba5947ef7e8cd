/*
 * Links a person to a plan for a date range, optionally also to a plan entity and to the person's
 * system record.
 */
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CliPlanosSaudeUtentes
    {
        public Guid Pk { get; set; }
        public Guid Pk_utente { get; set; }
        public Guid Pk_plano_saude { get; set; }
        /// <summary>
        /// Both integer links are nullable; when Pk_sistema_saude_utente is null,
        /// CliSistemasSaudeUtentes has nothing to point to.
        /// </summary>
        public int? Pk_entidade_plano_saude { get; set; }
        public DateTime                     Data_inicio { get; set; }
        public DateTime?                    Data_fim { get; set; }
        public bool                         Sys_deleted { get; set; }
        public int M1SysClKey { get; set; }
        public int? Pk_sistema_saude_utente { get; set; }

        public CliUtentes CliUtentes { get; set; }
        public CliPlanosSaude CliPlanosSaude { get; set; }
        /// <summary>
        /// Each reference here matches one of the keys above: Pk_utente, Pk_plano_saude and
        /// Pk_sistema_saude_utente.
        /// </summary>
        public CliSistemasSaudeUtentes CliSistemasSaudeUtentes { get; set; }
    }
}
