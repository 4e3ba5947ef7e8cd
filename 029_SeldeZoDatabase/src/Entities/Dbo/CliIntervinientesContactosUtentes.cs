/*
 * Holds one participation of a user in a contact for a person, with an optional time window and
 * organization, an integer key and four text fields.
 */
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CliIntervinientesContactosUtentes
    {
        public Guid Pk { get; set; }
        public Guid Pk_utilizador { get; set; }
        public Guid Pk_contacto { get; set; }
        public Guid Pk_utente { get; set; }
        /// <summary>
        /// Both ends are nullable, so a window may be open at either end or absent.
        /// </summary>
        public DateTime? Inicio { get; set; }
        public DateTime? Fim { get; set; }
        public Guid? Pk_organizacao { get; set; }
        public int M1SysClKey { get; set; }
        public bool Sys_deleted { get; set; }
        public string S { get; set; }
        public string O { get; set; }
        public string A { get; set; }
        public string P { get; set; }

        /// <summary>
        /// Object form of the user that Pk_utilizador points at.
        /// </summary>
        public OrgUtilizadores OrgUtilizadores { get; set; }
    }
}
