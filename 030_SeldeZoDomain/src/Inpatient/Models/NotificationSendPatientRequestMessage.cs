/*
 * Notification payload with a request id under the JSON name "requestId"; Create returns it with
 * RequestId at 0 for the caller to set.
 */
using SeldeZo.Domain.Shared.Models;
using Newtonsoft.Json;

namespace SeldeZo.Domain.Inpatient.Models
{
    public class NotificationSendPatientRequestMessage
    {
        [JsonProperty("requestId")]
        public int RequestId { get; set; }

        public static NotificationSendPatientRequestMessage Create()
        {
            return new NotificationSendPatientRequestMessage
            {
            };
        }
    }
}
