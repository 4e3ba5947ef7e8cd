/*
 * A single country entry. Code, name, calling codes and flag path must all be present and non-null
 * in JSON, and CallingCodes is a list, so one country can carry several codes.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Shared.SystemLists
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class Country
    {
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public List<string> CallingCodes { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string FlagPath { get; set; }
    }
}
