using Newtonsoft.Json;

namespace SeldeZo.Contracts.DS.V1.Models.Apps.AppUsers
{
    /// <summary>
    /// IdentifierType says how to read PatientIdentifier, so both fields are required together.
    /// </summary>
    public class CreateAppUser
    {
        /// <summary>
        /// Value provided by the user that identifies them as a pre-existing health system patient.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; }

        /// <summary>
        /// Type of value provided by the user that identifies them as a pre-existing health system patient.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public CreateAppUserIdentifierType IdentifierType { get; set; }
    }
}
