/*
 * Specialty entry with an integer id and a name, both required in the JSON.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListSpecialty
    {
        [Required] [JsonProperty(Required = Required.Always)]  public int Id { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]  public string Name { get; set; }
    }
}
