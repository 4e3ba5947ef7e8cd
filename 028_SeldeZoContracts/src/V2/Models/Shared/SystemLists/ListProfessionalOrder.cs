/*
 * Professional order list entry keyed by a Guid, with a required id and a required name.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V2.Models.Shared.SystemLists
{
    public class ListProfessionalOrder
    {
        [JsonProperty(Required = Required.Always)]
        public Guid Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
