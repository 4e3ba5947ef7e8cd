/*
 * Holds one outgoing message target with a person number, an organization, a mobile number as a
 * long and an email address.
 */
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class ComMensagensAEnviar
    {
        public Guid           Pk { get; set; }
        public long           Np_utente { get; set; }
        public Guid           Pk_Organizacao { get; set; }
        public long           Telemovel { get; set; }
        public string         Endereco_email { get; set; }
    }
}
