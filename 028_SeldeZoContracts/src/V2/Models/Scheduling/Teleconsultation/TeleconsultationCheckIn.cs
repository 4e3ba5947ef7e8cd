/*
 * Check-in request for a teleconsultation; the id, the CommunicationChannel and the PaymentId must
 * all appear in the JSON, or Json.NET throws.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationCheckIn
    {
        [JsonProperty(Required = Required.Always)] public int TeleconsultationId { get; set; }
        [JsonProperty(Required = Required.Always)] public CommunicationChannel Channel { get; set; }
        [JsonProperty(Required = Required.Always)] public int PaymentId { get; set; }
    }
}
