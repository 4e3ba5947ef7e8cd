/*
 * One result row of a vacancy search, pairing a schedule owner (known by both an int id and a
 * Guid) with a specialty, an organization and a clinical procedure id.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch
{
    public class VacancySearchFrequentHealthProfessional
    {
        [JsonProperty(Required = Required.Always)]
        public int ScheduleOwnerId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Guid ScheduleOwnerPk { get; set; }

        /// <summary>
        /// The name strings are Required.Always, so a null value fails deserialization just as a
        /// missing key does. The int fields accept any number.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ScheduleOwnerName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string SpecialtyName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }
    }
}
