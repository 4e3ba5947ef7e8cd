/*
 * Asks for a teleconsultation for an appointment, given by a required 64-bit id.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class CreateAppointmentTeleconsultation
    {
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }
    }
}
