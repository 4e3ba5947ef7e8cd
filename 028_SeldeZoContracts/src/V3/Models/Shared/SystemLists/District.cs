/*
 * District list entry that requires its code and leaves the name optional.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class District
    {
        [Required] [JsonProperty(Required = Required.Always)] public string Code { get; set; }
        public string Name { get; set; }
    }
}
