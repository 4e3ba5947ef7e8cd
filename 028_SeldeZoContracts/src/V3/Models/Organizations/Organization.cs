/*
 * An organization as listed: only Id is required, Name may be null, and a missing Code
 * deserializes as 0.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    public class Organization
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        public string Name { get; set; }

        public int Code { get; set; }
    }
}
