/*
 * Request to finish an appointment; AppointmentId is required, while FinishReasonId is nullable
 * and may be omitted.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Appointments
{
    public class FinishAppointment
    {
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }

        public int? FinishReasonId { get; set; }

    }
}
