/*
 * Request booking a teleconsultation for an app user in a waiting room at a chosen vacancy, with
 * motive ids and optional observations and countries.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class CreateScheduledTeleconsultation
    {
        [Required] [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; set; }
        public string Observations { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public Vacancy Vacancy { get; set; }
        /// <summary>
        /// Not required, so an omitted payment id deserializes as 0.
        /// </summary>
        public int PaymentId { get; set; }
        /// <summary>
        /// This key must be sent, though an empty list passes.
        /// </summary>
        [Required] [JsonProperty(Required = Required.Always)]
        public List<int> CreationMotivesIds { get; set; }
        public IEnumerable<string> Countries { get; set; }
    }
}
