using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.Mobile.V1.Models.Inpatient.Patients
{
    /// <summary>
    /// Notification payload for a new patient request.
    /// </summary>
    public class NotificationNewPatientRequest
    {
        [JsonProperty(Required = Required.Always)]
        public NewPatientRequest PatientRequest { get; set; } = new NewPatientRequest();
    }

    /// <summary>
    /// The patient request carried by a new patient request notification.
    /// </summary>
    public class NewPatientRequest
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

        public NotificationNewPatientRequestPatientInfo PatientInfo { get; set; }
    }

    /// <summary>
    /// The patient a new request comes from.
    /// </summary>
    public class NotificationNewPatientRequestPatientInfo
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime Birthdate { get; set; }
    }
}
