/*
 * Request body with a single long AppointmentId; null fails, and omitting it leaves 0.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class TransferAppointmentTeleconsultation
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public long AppointmentId { get; set; }
    }
}
