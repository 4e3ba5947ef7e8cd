/*
 * Holds one row's values: a Guid key, an integer key, a name, a deletion flag, an organization
 * Guid and an OrgOrganizacoes reference.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    public partial class OrgEquipamentos
    {
        public bool SysDeleted { get; set; }
        public Guid Pk { get; set; }
        public int M1SysClKey { get; set; }
        public String Nome { get; set; }
        public Guid PkOrganizacao { get; set; }
        public OrgOrganizacoes OrgOrganizacoes { get; set; }
    }
}
