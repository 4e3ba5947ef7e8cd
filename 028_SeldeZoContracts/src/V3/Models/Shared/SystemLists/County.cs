/*
 * County list entry; only the code is mandatory, so the name may be absent or null.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class County
    {
        [Required] [JsonProperty(Required = Required.Always)] public string Code { get; set; }
        public string Name { get; set; }
    }
}
