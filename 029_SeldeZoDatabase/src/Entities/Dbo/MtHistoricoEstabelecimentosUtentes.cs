/*
 * Links a person to a company and an establishment for an optional date range, holding both the
 * keys and the matching objects.
 */
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class MtHistoricoEstabelecimentosUtentes
    {
        public Guid Pk { get; set; }
        public DateTime? Data_inicio { get; set; }
        public DateTime? Data_fim { get; set; }
        public Guid Pk_utente { get; set; }
        public Guid Pk_empresa { get; set; }
        public Guid Pk_estabelecimento { get; set; }
        /// <summary>
        /// Both are nullable; Tipo_vinculo_empresa as a byte can range only from 0 to 255.
        /// </summary>
        public bool? Vinculo_empresa { get; set; }
        public byte? Tipo_vinculo_empresa { get; set; }

        public CliUtentes               Utente { get; set; }
        public OrgOrganizacoes          Empresa { get; set; }
        public OrgEstabelecimentos      Estabelecimento { get; set; }
    }
}
