/*
 * County lookup entry; only Code is required, and Name may be missing or null.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Shared.SystemLists
{
    public class County
    {
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }

        public string Name { get; set; }
    }
}
