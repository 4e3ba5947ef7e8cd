/*
 * One organization entry for that list, with an id, a name and a Sharing flag, all of which
 * Json.NET requires when deserializing.
 */
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Biometrics
{
    public class ListAvailableOrganizationsResult
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool Sharing { get; set; }
    }
}
