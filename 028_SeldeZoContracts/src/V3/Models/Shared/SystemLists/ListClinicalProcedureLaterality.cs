/*
 * Laterality entry with a byte id, which limits ids to 0 through 255, and a mandatory name.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListClinicalProcedureLaterality
    {
        [Required] [JsonProperty(Required = Required.Always)] public byte Id { get; set; }
        [Required] [JsonProperty(Required = Required.Always)] public string Name { get; set; }
    }
}
