/*
 * Pairs an identifier string with its IdentifierType; Newtonsoft rejects JSON that is missing
 * either one.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class Identifier 
    {
        [JsonProperty(Required = Required.Always)]
        public string Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public IdentifierType IdType { get; set; }
    }
}
