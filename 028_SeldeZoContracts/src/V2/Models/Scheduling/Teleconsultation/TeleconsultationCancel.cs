/*
 * Cancellation request: both the teleconsultation id and the cancel reason id must be present in
 * the JSON.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationCancel
    {
        [JsonProperty(Required = Required.Always)] public int TeleconsultationId { get; set; }
        [JsonProperty(Required = Required.Always)] public int CancelReasonId { get; set; }
    }
}
