/*
 * Holds one row's values: an integer key, a Guid key, a name, an organization Guid, a deletion
 * flag and an OrgOrganizacoes reference.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    public partial class OrgEstruturaOrganica
    {
        public int M1SysClKey { get; set; }
        public Guid Pk { get; set; }
        public string Nome { get; set; }
        public Guid Pk_organizacao { get; set; }
        public bool Sys_deleted { get; set; }

        public OrgOrganizacoes OrgOrganizacoes { get; set; }
    }
}
