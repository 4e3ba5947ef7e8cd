/*
 * Cancels an appointment's teleconsultation by a required 64-bit appointment id.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class CancelAppointmentTeleconsultation
    {
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }
    }
}
