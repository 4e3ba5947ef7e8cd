/*
 * Clinical procedure list entry with an id, name and code, plus a decimal KValue; all four must be
 * present and non-null in the JSON.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListClinicalProcedure
    {
        [Required] [JsonProperty(Required = Required.Always)]  public int Id { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]  public string Name { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]  public string Code { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]  public decimal KValue { get; set; }
    }
}
