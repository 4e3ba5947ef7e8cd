using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    /// <summary>
    /// App notification payload telling that a patient request was cancelled.
    /// </summary>
    public class AppNotificationCancelPatientRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }
    }
}
