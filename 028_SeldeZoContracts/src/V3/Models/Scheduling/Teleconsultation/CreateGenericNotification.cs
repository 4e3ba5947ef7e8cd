/*
 * Request to create a notification of a given type for an app user, carrying an integer data value
 * and a string generic id.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class CreateGenericNotification
    {
        /// <summary>
        /// All four keys must be present and non-null when deserialized.
        /// </summary>
        [Required] [JsonProperty(Required = Required.Always)]
        public NotificationType NotificationType { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public int NotificationData { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public string GenericId { get; set; }
    }
}
