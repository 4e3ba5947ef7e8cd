/*
 * Request to cancel an appointment; both the long appointment id and the cancel reason id must be
 * present.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Appointments
{
    public class CancelSOAPAppointment
    {
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int CancelReasonId { get; set; }
    }
}
