/*
 * An organization offered in vacancy search, with a required id and name.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using Newtonsoft.Json;

    public class VacancySearchOrganization {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
