/*
 * Specialty offered in vacancy search, paired with one clinical procedure. All four ids and names
 * are required, so each entry carries exactly one procedure.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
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
