using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Logout APP user device without invalidate user (to maintain patient chat communication).
    /// </summary>
    public class LogoutAppUserDevice
    {
        /// <summary>
        /// User's notification system identifier to use in server to identify the push notification target device.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string NotificationSystemIdentifier { get; set; }

        /// <summary>
        /// PushKit notification system identifier to be used by the server side.
        /// Used as alternative instead of multiple FCM tokens.
        /// Identify the target device to send a send a notification through PushKit.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public string PushKitNotificationSystemIdentifier { get; set; }

        /// <summary>
        /// The list of APP user identifiers.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        [MinLength(1)]
        [System.Obsolete("Use AppUserId property instead")]
        public List<int> AppUserIds { get; set; }

        /// <summary>
        /// The APP user identifier.
        /// </summary>
        public int? AppUserId { get; set; }
    }
}
