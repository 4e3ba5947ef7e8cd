/*
 * Holds a person's location record with an optional end date and an optional bed link.
 */
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CliLocalizacoesUtenteDuranteInternamentos
    {
        public Guid Pk { get; set; }
        public Guid Pk_utente { get; set; }
        public DateTime? Data_fim { get; set; }
        public bool Sys_deleted { get; set; }
        /// <summary>
        /// Null when no bed is recorded for this location.
        /// </summary>
        public Guid? Pk_cama_internamento { get; set; }
    }
}
