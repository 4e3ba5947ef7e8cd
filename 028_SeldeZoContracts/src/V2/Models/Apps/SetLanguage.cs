/*
 * Request that sets the language for an inpatient area. Both ids must be present in JSON.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Apps
{
    public class SetLanguage
    {
        [JsonProperty(Required = Required.Always)]
        public int InpatientAreaId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int LanguageId { get; set; }
    }
}
