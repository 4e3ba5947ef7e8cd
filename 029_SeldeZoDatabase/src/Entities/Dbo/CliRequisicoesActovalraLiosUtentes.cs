/*
 * Holds one request record for a person, naming the requesting person, the contact, an external
 * number and a notify flag.
 */
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CliRequisicoesActovalraLiosUtentes
    {
        public Guid Pk { get; set; }
        public int M1SysClKey { get; set; }
        public Guid Pk_utente { get; set; }
        public Guid Pk_pessoa_requisitante { get; set; }
        public Guid Pk_contacto { get; set; }
        public string Numero_sistema_externo { get; set; }
        /// <summary>
        /// A long here, unlike the string-typed Utilizador_ins on CliBaixasUtentes and CliUtentes.
        /// </summary>
        public long Utilizador_ins { get; set; }
        public bool Notificar_resultados { get; set; }
        public bool Sys_deleted { get; set; }
    }
}
