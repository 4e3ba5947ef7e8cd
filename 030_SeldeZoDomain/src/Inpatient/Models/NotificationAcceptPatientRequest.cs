/*
 * Notification payload carrying a request id serialized as "requestId"; Create returns an instance
 * with RequestId left at 0 for the caller to fill.
 */
using SeldeZo.Domain.Shared.Models;
using Newtonsoft.Json;

namespace SeldeZo.Domain.Inpatient.Models
{
    public class NotificationAcceptPatientRequest
    {
        [JsonProperty("requestId")]
        public int RequestId { get; set; }

        public static NotificationAcceptPatientRequest Create()
        {
            return new NotificationAcceptPatientRequest
            {                
            };
        }
    }
}
