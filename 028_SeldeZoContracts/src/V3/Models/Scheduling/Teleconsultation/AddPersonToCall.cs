using System.ComponentModel.DataAnnotations;
using SeldeZo.Contracts.V3.Models.Patients;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Adds a person to a teleconsultation call by legal identifier and name, not by an existing
    /// participant id.
    /// </summary>
    public class AddPersonToCall
    {
        /// <summary>
        ///     Represents the ID of the Teleconsultation
        /// </summary>
        /// <example>65274</example>
        [Required] [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        /// <summary>
        ///     Represents the legal identifier of the person to add to the call
        /// </summary>
        [Required] [JsonProperty(Required = Required.Always)]
        public Identifier PersonIdentifier { get; set; }

        /// <summary>
        ///     Represents the name of the person to add to the call
        /// </summary>
        [Required] [JsonProperty(Required = Required.Always)]
        public string PersonName { get; set; }
    }
}
