/*
 * Result of pairing a family member. It returns the organization, patient id and patient name, and
 * all three are required in JSON.
 */
namespace SeldeZo.Contracts.V2.Models.Apps
{
    using Newtonsoft.Json;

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
