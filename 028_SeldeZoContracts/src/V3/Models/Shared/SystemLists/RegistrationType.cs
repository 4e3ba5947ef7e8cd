/*
 * Registration type entry with a required integer id and an optional name and code.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class RegistrationType
    {
        [Required] [JsonProperty(Required = Required.Always)] public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
