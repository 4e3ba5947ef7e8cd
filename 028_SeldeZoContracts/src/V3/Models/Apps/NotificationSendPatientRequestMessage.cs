using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a new patient request message notification.
    /// </summary>
    public class NotificationSendPatientRequestMessage
    {
        /// <summary>
        /// Patient request identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }
    }
}
