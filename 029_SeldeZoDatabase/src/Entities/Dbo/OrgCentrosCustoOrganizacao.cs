/*
 * Holds one coded, named cost centre owned by an organization, with the owner as key and as
 * object.
 */
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class OrgCentrosCustoOrganizacao
    {
        public Guid Pk { get; set; }
        public Guid Pk_organizacao { get; set; }
        public bool Sys_deleted { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }

        public OrgOrganizacoes OrgOrganizacoes { get; set; }
    }
}
