/*
 * Links a field Guid to an organization Guid under an int key, with references to
 * StdCamposObrigatorios and OrgOrganizacoes.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    public partial class OrgRegrasCamposTabelas
    {
        public int Pk { get; set; }
        public Guid Pk_campo_obrigatorio { get; set; }
        public Guid Pk_organizacao { get; set; }

        public StdCamposObrigatorios StdCamposObrigatorios { get; set; }
        public OrgOrganizacoes OrgOrganizacoes { get; set; }
    }
}
