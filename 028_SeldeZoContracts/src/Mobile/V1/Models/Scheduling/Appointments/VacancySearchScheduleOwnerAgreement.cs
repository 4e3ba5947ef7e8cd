/*
 * States whether a schedule owner has an agreement with one financial entity; all three fields
 * must be present in the JSON.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public class VacancySearchScheduleOwnerAgreement
    {
        [JsonProperty(Required = Required.Always)]
        public int FinancialEntityId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string FinancialEntityName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool HasAgreement { get; set; }
    }
}
