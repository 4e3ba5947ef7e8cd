/*
 * Notification payload carrying a request id under the JSON name "requestId"; Create leaves
 * RequestId at 0 for the caller to set.
 */
using SeldeZo.Domain.Shared.Models;
using Newtonsoft.Json;

namespace SeldeZo.Domain.Inpatient.Models
{
    public class NotificationCancelPatientRequest
    {
        [JsonProperty("requestId")]
        public int RequestId { get; set; }

        public static NotificationCancelPatientRequest Create()
        {
            return new NotificationCancelPatientRequest
            {
            };
        }
    }
}
