/*
 * Education level lookup entry keyed by a Guid; Id and Name are required, while Code is optional.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V2.Models.Shared.SystemLists
{
    public class EducationLevel
    {
        [JsonProperty(Required = Required.Always)]
        public Guid Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        public string Code { get; set; }
    }
}
