/*
 * Carries the created patient's id; a payload that lacks PatientId fails to deserialize.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class PatientIdentifier
    {
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }
    }
}
