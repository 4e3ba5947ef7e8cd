using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Adds an existing participant by id; ParticipantType says which kind of entity ParticipantId
    /// refers to.
    /// </summary>
    public class AddTeleconsultationParticipant
    {
        /// <summary>
        ///     Represents the ID of the teleconsultation
        /// </summary>
        /// <example>65274</example>
        [Required] [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
        /// <summary>
        ///     Represents the ID of the Participant
        /// </summary>
        /// <example>65274</example>
        [Required] [JsonProperty(Required = Required.Always)]
        public int ParticipantId { get; set; }
        /// <summary>
        ///     Represents the type of the participant
        /// </summary>
        [Required] [JsonProperty(Required = Required.Always)]
        public ParticipantType ParticipantType { get; set; }
    }
}
