using System.Collections.Generic;

namespace SeldeZo.Application.Services.Inpatient.Organization.Query.ListOrganicUnits
{
    /// <summary>
    /// An organic unit with its inpatient areas.
    /// </summary>
    public class OrganicUnit
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int OrganizationId { get; set; }
        /// <summary>
        /// Never empty when built by ListOrganicUnitQueryHandler, which reaches units only through
        /// their active areas.
        /// </summary>
        public List<InpatientArea> InpatientAreas { get; set; }
    }

    public class InpatientArea
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
