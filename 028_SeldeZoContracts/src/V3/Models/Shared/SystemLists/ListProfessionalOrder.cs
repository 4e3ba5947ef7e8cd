/*
 * Professional order entry identified by a Guid, with mandatory id and name keys in the JSON.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListProfessionalOrder
    {
        [Required] [JsonProperty(Required = Required.Always)] public Guid Id { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]  public string Name { get; set; }
    }
}
