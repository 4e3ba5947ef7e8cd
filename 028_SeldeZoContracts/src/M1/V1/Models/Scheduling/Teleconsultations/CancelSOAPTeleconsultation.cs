/*
 * Cancels a teleconsultation by id with a cancel reason id; JSON missing either fails
 * deserialization.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class CancelSOAPTeleconsultation
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int CancelReasonId { get; set; }
    }
}
