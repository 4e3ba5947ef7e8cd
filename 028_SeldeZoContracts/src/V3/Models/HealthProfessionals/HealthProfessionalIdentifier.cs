/*
 * Ids returned by create replies: PersonId is required, and UserId is nullable and may be absent.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public class HealthProfessionalIdentifier
    {
        public long? UserId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }
    }
}
