using System.ComponentModel.DataAnnotations;
using SeldeZo.Contracts.V3.Models.Patients;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Only the teleconsultation id and the event type are required; the person details and the
    /// notification system id may be null.
    /// </summary>
    public class CreateTeleconsultationEvent
    {
        /// <summary>
        ///     Represents the ID of the Teleconsultation
        /// </summary>
        /// <example>65274</example>
        [Required] [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
        
        /// <summary>
        ///     Represents the ID of the communication system the event belongs to
        /// </summary>
        /// <example>SEC-ABC111</example>
        public string NotificationSystemIdentifier { get; set; }
        
        /// <summary>
        ///     Represents the legal identifier of the person that raised the event
        /// </summary>
        public Identifier PersonIdentifier { get; set; }
        
        /// <summary>
        ///     Represents the name of the person that raised the event (ex. because the person may be re-enrolled in the teleconsultation while using another account)
        /// </summary>
        public string PersonName { get; set; }
        
        /// <summary>
        ///     Represents the type of event
        /// </summary>
        /// <example>Enrolled</example>
        [Required] [JsonProperty(Required = Required.Always)]
        public TeleconsultationEventType TeleconsultationEventType { get; set; }
    }
}
