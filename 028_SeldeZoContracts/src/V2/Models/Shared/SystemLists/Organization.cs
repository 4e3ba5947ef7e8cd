/*
 * Organization lookup entry; Id is required, and Code is an int, so a Code absent from the JSON
 * reads as 0.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Shared.SystemLists
{
    public class Organization
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        public string Name { get; set; }

        public int Code { get; set; }
    }
}
