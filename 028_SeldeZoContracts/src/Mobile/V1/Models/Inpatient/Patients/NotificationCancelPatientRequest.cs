using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Inpatient.Patients
{
    /// <summary>
    /// Notification payload telling that a patient request was cancelled.
    /// </summary>
    public class NotificationCancelPatientRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }
    }
}
