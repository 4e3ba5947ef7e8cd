/*
 * Anesthesia type list entry with a mandatory integer id and a mandatory name.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListAnesthesiaType
    {
        [Required] [JsonProperty(Required = Required.Always)]  public int Id { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]  public string Name { get; set; }
    }
}
