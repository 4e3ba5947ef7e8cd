using SeldeZo.Contracts.V3.Models.Shared;
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a model to identify if an app user is associates with a patient
    /// </summary>
    public class AppUserAssociatedPatient
    {
        /// <summary>
        /// Patient ID
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Organization ID
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        /// <summary>
        /// Patient name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        /// <summary>
        /// Date of birth
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime DateOfBirth { get; set; }

        /// <summary>
        /// Gender
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Gender Gender { get; set; }

        /// <summary>
        /// Whether the patient is associated with the app user or not
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsPaired { get; set; }
    }
}
