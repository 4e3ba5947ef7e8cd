using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a accept patient request notification.
    /// </summary>
    public class NotificationAcceptPatientRequest
    {
        /// <summary>
        /// Patient request identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int RequestId { get; set; }
    }
}
