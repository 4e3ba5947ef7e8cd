/*
 * Request setting a language, by id, for one inpatient area; both ids are required.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    public class SetLanguage
    {
        [JsonProperty(Required = Required.Always)]
        public int InpatientAreaId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int LanguageId { get; set; }
    }
}
