/*
 * Pairs a specialty's Id and Name with one clinical procedure's id and name. All four must be
 * present and non-null when read by Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch
{
    public class VacancySearchSpecialty
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureName { get; set; }
    }
}
