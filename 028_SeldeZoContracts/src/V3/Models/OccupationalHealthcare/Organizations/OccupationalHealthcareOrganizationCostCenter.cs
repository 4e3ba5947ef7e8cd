/*
 * Cost center as read back. It is keyed by a Guid Pk and tied to its organization by the int
 * OrganizationId. All four properties must be present.
 */
using System;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.Organizations
{
    public class OccupationalHealthcareOrganizationCostCenter
    {
        [JsonRequired]
        public int OrganizationId { get; set; }
        [JsonRequired]
        public Guid Pk { get; set; }
        [JsonRequired]
        public string Name { get; set; }
        [JsonRequired]
        public string Code { get; set; }
    }
}
