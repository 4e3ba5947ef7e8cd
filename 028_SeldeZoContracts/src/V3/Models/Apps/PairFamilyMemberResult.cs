/*
 * Result of a family member pairing, identifying a patient by id and name together with an
 * organization id.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    public class PairFamilyMemberResult
    {
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; set; }
    }
}
