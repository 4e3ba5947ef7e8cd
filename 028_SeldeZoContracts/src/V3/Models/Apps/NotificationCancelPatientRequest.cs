using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a cancel patient request notification.
    /// </summary>
    public class NotificationCancelPatientRequest
    {
        /// <summary>
        /// Patient request identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }
    }
}
