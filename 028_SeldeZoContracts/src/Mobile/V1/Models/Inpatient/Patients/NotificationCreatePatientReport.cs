using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.Mobile.V1.Models.Inpatient.Patients
{
    /// <summary>
    /// Notification payload telling that a medical report was created for the patient.
    /// </summary>
    public class NotificationCreatePatientReport
    {
        [JsonProperty(Required = Required.Always)]
        public int ReportId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime ReportDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PairingCode { get; set; } = string.Empty;

        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; set; } = string.Empty;
    }
}
