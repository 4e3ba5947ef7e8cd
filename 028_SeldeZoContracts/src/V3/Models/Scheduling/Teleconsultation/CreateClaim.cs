/*
 * Request to open a claim for an app user in a waiting room.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class CreateClaim
    {
        [Required] [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; set; }
        /// <summary>
        /// Required.Default allows this key to be absent or null, so it stays null when not sent.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public int? TeleconsultationId { get; set; }
    }
}
