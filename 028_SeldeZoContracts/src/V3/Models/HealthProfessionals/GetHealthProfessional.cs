/*
 * Read model pairing a required person record with an optional user account record.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public class GetHealthProfessional
    {
        [JsonProperty(Required = Required.Always)]
        public GetPerson Person { get; set; }

        public GetUser User { get; set; }
    }
}
