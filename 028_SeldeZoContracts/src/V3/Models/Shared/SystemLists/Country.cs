/*
 * Country list entry whose code and name must both be present and non-null when deserialized.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class Country
    {
        [Required] [JsonProperty(Required = Required.Always)] public string Code { get; set; }
        [Required] [JsonProperty(Required = Required.Always)] public string Name { get; set; }
    }
}
