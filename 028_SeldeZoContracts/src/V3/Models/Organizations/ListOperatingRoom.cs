/*
 * One operating room as listed: an int Id and a Name, both required, so a null Name fails
 * serialization.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    public class ListOperatingRoom
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
