/*
 * Describes one health plan a patient holds, as listed by vacancy search. When read with
 * Newtonsoft.Json, every member except BeneficiaryNumber must be present and non-null;
 * BeneficiaryNumber may be missing and then reads as null.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch
{
    public class VacancySearchPatientHealthPlan
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int HealthPlanId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string HealthPlanName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int FinancialEntityId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string FinancialEntityName { get; set; }

        public string BeneficiaryNumber { get; set; }
    }
}
