using Newtonsoft.Json;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <summary>
    /// Identifiers of a created Patient.
    /// </summary>
    public class CreatePatientIdentifier
    {
        /// <summary>
        /// Id.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }
    }
}
