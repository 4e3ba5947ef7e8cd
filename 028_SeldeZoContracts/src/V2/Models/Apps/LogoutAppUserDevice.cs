using Newtonsoft.Json;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Apps {
    public class LogoutAppUserDevice {

        /// <summary>
        ///  For Firebase, The registration token provided by FirebaseMessaging for this application instance, 
        ///  POST https:/ /fcm.googleapis.com/fcm/send 
        ///  For APNS, The hexadecimal bytes of the device token for the targeted application instance. For additional information see the Apple docs here
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string NotificationSystemIdentifier { get; set; }

        /// <summary>
        ///  APNS PushKit, The hexadecimal bytes of the deviceToken required for sending to the device. For additional information see: https:/ /developer.apple.com/documentation/pushkit/supporting_pushkit_notifications_in_your_app
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public string PushKitNotificationSystemIdentifier { get; set; }

        /// <summary>
        /// A single logout can cover several app users on the same device; the list must be present
        /// but may be empty.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<int> AppUserIds { get; set; }
    }
}
