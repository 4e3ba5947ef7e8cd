using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    /// <summary>
    /// App notification payload telling that a medical report was created for the patient.
    /// </summary>
    public class AppNotificationCreatePatientReport
    {
        [JsonProperty(Required = Required.Always)]
        public int ReportId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime ReportDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PairingCode { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; set; }
    }
}
