/*
 * Clinical procedure classification entry whose integer id and name are both mandatory when
 * deserialized.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListClinicalProcedureClassification
    {
        [Required] [JsonProperty(Required = Required.Always)] public int Id { get; set; }
        [Required] [JsonProperty(Required = Required.Always)] public string Name { get; set; }
    }
}
