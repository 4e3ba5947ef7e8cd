using SeldeZo.Contracts.V3.Models.Patients;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents an APP User.
    /// </summary>
    public class AppUser
    {
        /// <summary>
        /// The APP user identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// The APP user patient identifier
        /// </summary>
        [System.Obsolete]
        public int? PatientId { get; set; }

        /// <summary>
        /// The APP user device identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int DeviceId { get; set; }

        /// <summary>
        /// The APP user patient identifier.
        /// </summary>
        [System.Obsolete]
        [JsonProperty(Required = Required.Always)]
        public Identifier PatientIdentifier { get; set; }

        /// <summary>
        /// The APP user identifier (email or phone number).
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Identifier { get; set; }

        /// <summary>
        /// The APP user identifier type (email or phone number).
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public AppUserIdentifierType IdentifierType { get; set; }

        /// <summary>
        /// The APP user entity identifier.
        /// </summary>
        public string EntityId { get; set; }
    }
}
