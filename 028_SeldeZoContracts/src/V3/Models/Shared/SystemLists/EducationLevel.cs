/*
 * Education level entry keyed by a Guid; the id and name are mandatory while the code is optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class EducationLevel
    {
        [Required] [JsonProperty(Required = Required.Always)] public Guid Id { get; set; }
        [Required] [JsonProperty(Required = Required.Always)] public string Name { get; set; }
        public string Code { get; set; }
    }
}
