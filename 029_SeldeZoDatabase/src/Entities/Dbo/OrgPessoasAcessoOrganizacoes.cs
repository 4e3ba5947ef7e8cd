/*
 * Links a person Guid to an organization Guid under its own Guid key, with an OrgOrganizacoes
 * reference.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    public partial class OrgPessoasAcessoOrganizacoes
    {
        public Guid Pk { get; set; }
        public Guid Pk_pessoa { get; set; }
        public Guid Pk_organizacao { get; set; }
        public OrgOrganizacoes OrgOrganizacoes { get; set; }
    }
}
