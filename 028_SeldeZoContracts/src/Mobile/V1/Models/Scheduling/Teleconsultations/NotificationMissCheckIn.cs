/*
 * Missed check-in notice naming the teleconsultation, an optional appointment id and the patient
 * identifier, with an optional CustomField that defaults to empty.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public class NotificationMissCheckIn
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        public Int64? AppointmentId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; } = String.Empty;

        public string CustomField { get; set; } = String.Empty;
    }
}
