/*
 * Holds one notification row: a Guid key, optional links, a time, a byte type code, a message text
 * and receipt flags.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    public partial class OrgNotificacoesUtilizadores
    {
        public Guid Pk { get; set; }
        public Guid? PkUtilizador { get; set; }
        public Guid? PkTarefa { get; set; }
        public DateTime Hora { get; set; }
        /// <summary>
        /// TipoNotificacao is a raw byte code and PkPrioridade a nullable byte, both with no enum
        /// attached here.
        /// </summary>
        public byte TipoNotificacao { get; set; }
        public string Mensagem { get; set; }
        public bool Recebida { get; set; }
        public byte? PkPrioridade { get; set; }
        public Guid? PkCorreio { get; set; }
        /// <summary>
        /// Lida is nullable, unlike Recebida, so it has three states: true, false and null.
        /// </summary>
        public bool? Lida { get; set; }
        public DateTime? DataRecepcao { get; set; }
        public Guid? PkProspectivePatientContact { get; set; }
    }
}
