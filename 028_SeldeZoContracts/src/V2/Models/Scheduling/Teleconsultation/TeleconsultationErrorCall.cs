/*
 * Request reporting a call error for one teleconsultation, identified by its required id.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationErrorCall
    {
        [JsonProperty(Required = Required.Always)] public int TeleconsultationId { get; set; }
    }
}
