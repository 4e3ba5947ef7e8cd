/*
 * Pairs an id string with its IdentifierType; both must appear in the JSON, though an empty Id
 * still passes.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class Identifier
    {
        [JsonProperty(Required = Required.Always)]
        public string Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public IdentifierType IdType { get; set; }
    }
}
