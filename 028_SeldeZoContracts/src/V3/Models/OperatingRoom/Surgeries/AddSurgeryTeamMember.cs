/*
 * Request body assigning a health professional, in a given role, to a surgery episode; SpecialtyId
 * alone is optional and may be null.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class AddSurgeryTeamMember
    {
        [JsonProperty(Required = Required.Always)]
        public int EpisodeId { get; set; }

        [JsonProperty(Required = Required.Default)]
        public int? SpecialtyId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int RoleId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int HealthProfessionalId { get; set; }
    }
}
