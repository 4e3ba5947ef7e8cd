using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    /// <summary>
    /// App notification payload for a new patient request.
    /// </summary>
    public class AppNotificationNewPatientRequest
    {
        [JsonProperty(Required = Required.Always)]
        public AppNotificationPatientRequest PatientRequest { get; set; }
    }

    /// <summary>
    /// The patient request carried by a new patient request notification.
    /// </summary>
    public class AppNotificationPatientRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }

        public string BedDescription { get; set; }

        public string RequestDescription { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime RequestStartTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime MaximumRequestCompletionTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool RequestAssigned { get; set; }

        public AppNotificationPatientRequestPatientInfo PatientInfo { get; set; }
    }

    /// <summary>
    /// The patient a new request comes from.
    /// </summary>
    public class AppNotificationPatientRequestPatientInfo
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime Birthdate { get; set; }
    }
}
