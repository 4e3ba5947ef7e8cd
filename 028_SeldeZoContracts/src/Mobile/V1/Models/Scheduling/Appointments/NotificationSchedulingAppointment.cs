/*
 * Appointment notification payload. The appointment id and patient identifier must appear in the
 * JSON; CustomField may be omitted and then keeps its empty-string default.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public class NotificationSchedulingAppointment
    {
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; } = String.Empty;

        public string CustomField { get; set; } = String.Empty;
    }
}
