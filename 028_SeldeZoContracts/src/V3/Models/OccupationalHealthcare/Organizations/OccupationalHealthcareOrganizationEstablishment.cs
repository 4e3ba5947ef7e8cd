/*
 * Establishment of an occupational healthcare organization, linked to it by OrganizationId and
 * keyed by a Guid; Json.NET requires all four members.
 */
using System;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.Organizations
{
    public class OccupationalHealthcareOrganizationEstablishment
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
