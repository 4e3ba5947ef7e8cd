/*
 * Pairs a person record, which Newtonsoft requires to be present and non-null, with a user record
 * that may be missing.
 */
using SeldeZo.Contracts.V3.Models.Shared;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    public class ListHealthProfessional
    {
        [JsonProperty(Required = Required.Always)]
        public ListHealthProfessionalPerson Person { get; set; }

        public ListHealthProfessionalUser User { get; set; }
    }
}
