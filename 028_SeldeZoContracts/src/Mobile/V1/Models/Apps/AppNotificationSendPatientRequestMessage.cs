using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    /// <summary>
    /// App notification payload telling that a message was sent on a patient request.
    /// </summary>
    public class AppNotificationSendPatientRequestMessage
    {
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }
    }
}
