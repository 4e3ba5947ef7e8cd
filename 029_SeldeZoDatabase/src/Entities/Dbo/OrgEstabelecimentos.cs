/*
 * Holds one row's values: a Guid key, an organization Guid, a deletion flag, code and name
 * strings, and an OrgOrganizacoes reference.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    public partial class OrgEstabelecimentos
    {
        public Guid Pk { get; set; }
        public Guid Pk_organizacao { get; set; }
        public bool Sys_deleted { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }

        public OrgOrganizacoes OrgOrganizacoes { get; set; }
    }
}
