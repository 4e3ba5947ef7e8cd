/*
 * Request carrying a required group identifier and nothing else; the JSON must include GroupId.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.HandyActivities
{
    public class TextInputActivity
    {
        [JsonProperty(Required = Required.Always)]
        public Guid GroupId { get; set; }
    }
}
