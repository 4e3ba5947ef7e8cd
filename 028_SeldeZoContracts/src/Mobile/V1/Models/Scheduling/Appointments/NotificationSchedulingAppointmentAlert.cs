/*
 * Alert payload with the same shape as the scheduling notification: a required appointment id and
 * patient identifier, plus an optional CustomField that defaults to empty.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public class NotificationSchedulingAppointmentAlert
    {
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; } = String.Empty;

        public string CustomField { get; set; } = String.Empty;
    }
}
