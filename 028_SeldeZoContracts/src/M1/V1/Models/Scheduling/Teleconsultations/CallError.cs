/*
 * Reports a call error for one teleconsultation, identified by a required id.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class CallError
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
    }
}
