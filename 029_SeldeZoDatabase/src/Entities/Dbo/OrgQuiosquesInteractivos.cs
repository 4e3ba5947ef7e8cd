/*
 * Holds one row's values: a Guid key, a name, an integer id, organization and computer Guids, and
 * references to OrgOrganizacoes and OrgComputadoresPostosTrabalho.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    public partial class OrgQuiosquesInteractivos
    {
        public Guid Pk { get; set; }
        public string Name { get; set; }
        public Guid PkOrganization { get; set; }
        public Guid PkComputer { get; set; }
        public int Id { get; set; }
        public OrgOrganizacoes OrgOrganizacoes { get; set; }
        public OrgComputadoresPostosTrabalho OrgComputadoresPostosTrabalho { get; set; }
    }
}
