/*
 * Start request pairing the teleconsultation id with a SoapId; Json.NET requires both keys.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationStart
    {
        [JsonProperty(Required = Required.Always)] public int TeleconsultationId { get; set; }
        [JsonProperty(Required = Required.Always)] public int SoapId { get; set; }
    }
}
