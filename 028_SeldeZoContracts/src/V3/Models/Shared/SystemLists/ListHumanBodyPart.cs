/*
 * Body part list entry with a short id, which limits ids to -32768 through 32767, and a required
 * name.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListHumanBodyPart
    {
        [Required] [JsonProperty(Required = Required.Always)]  public short Id { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]  public string Name { get; set; }
    }
}
