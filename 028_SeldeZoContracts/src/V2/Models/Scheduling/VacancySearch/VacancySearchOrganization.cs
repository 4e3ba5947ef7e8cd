/*
 * Minimal organization entry for vacancy search, with an id and a name that must both be present.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch
{
    public class VacancySearchOrganization
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
