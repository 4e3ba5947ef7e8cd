using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Inpatient.Patients
{
    /// <summary>
    /// Notification payload telling that a message was sent on a patient request.
    /// </summary>
    public class NotificationSendPatientRequestMessage
    {
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }
    }
}
