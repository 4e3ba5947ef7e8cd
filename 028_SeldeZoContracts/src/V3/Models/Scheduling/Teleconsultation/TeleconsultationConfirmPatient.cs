/*
 * Request body carrying only the required id of the teleconsultation whose patient is confirmed.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationConfirmPatient
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
    }
}
