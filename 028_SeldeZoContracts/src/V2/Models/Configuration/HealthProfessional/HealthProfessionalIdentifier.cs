/*
 * Identifies a created record. PersonId is required, while the nullable UserId may be absent or
 * null.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class HealthProfessionalIdentifier
    {
        public long? UserId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }
    }
}
