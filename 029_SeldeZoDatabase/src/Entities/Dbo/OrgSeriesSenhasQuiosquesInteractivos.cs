/*
 * Holds one row's values: Guid key, integer id, name, optional numeric and flag settings,
 * organization and optional Guid links, and references. Serializable marks it for .NET runtime
 * serialization.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    [Serializable]
    public partial class OrgSeriesSenhasQuiosquesInteractivos
    {
        public Guid Pk { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Tolerance and Advance are nullable ints with no unit given here.
        /// </summary>
        public int? Tolerance { get; set; }

        public int? Advance { get; set; }

        public bool? SearchAppointments { get; set; }

        public int? Order { get; set; }

        public Guid PkOrganization { get; set; }

        public Guid? PkTicketSystem { get; set; }

        public OrgOrganizacoes OrgOrganizacoes { get; set; }

        public OrgQuiosquesInteractivos OrgQuiosquesInteractivos { get; set; }
    }
}
