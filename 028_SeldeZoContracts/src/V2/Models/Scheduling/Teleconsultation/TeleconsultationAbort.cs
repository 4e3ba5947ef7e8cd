/*
 * Request body naming the appointment to abort by its long id, which must appear in the JSON.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationAbort
    {
        [JsonProperty(Required = Required.Always)] public long AppointmentId { get; set; }
    }
}
