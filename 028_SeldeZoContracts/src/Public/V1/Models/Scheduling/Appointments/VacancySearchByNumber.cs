/*
 * Result of a vacancy search by number, grouped the same way as the between-dates search: per
 * clinical procedure a search result of type VacancySearchBuNumberClinicalProcedureSearchResult
 * and a list of schedule owners, each with its vacancies. Every member in the first two levels is
 * required, so Json.NET needs each of them present and non-null.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class VacancySearchByNumber {
        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureCode { get; set; }

        [JsonProperty(Required = Required.Always)]
        public VacancySearchBuNumberClinicalProcedureSearchResult SearchResult { get; set; }

        /// <summary>
        /// An empty list is accepted; only a missing or null list is rejected.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<VacancySearchByNumberScheduleOwnerVacancies> ScheduleOwnerVacancies { get; set; }
    }

    /// <summary>
    /// Same owner shape as in the between-dates result: int id, Guid Pk, name and organization.
    /// </summary>
    public class VacancySearchByNumberScheduleOwnerVacancies {
        [JsonProperty(Required = Required.Always)]
        public int ScheduleOwnerId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Guid ScheduleOwnerPk { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ScheduleOwnerName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ScheduleOwnerOrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ScheduleOwnerOrganizationName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<VacancySearchByNumberVacancy> Vacancies { get; set; }
    }

    public class VacancySearchByNumberVacancy {
        [JsonProperty(Required = Required.Always)]
        public DateTime DateTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int Duration { get; set; }

        /// <summary>
        /// DateTime and Duration are required; these four may be absent, and ProfessionalId stays
        /// null when no professional is given.
        /// </summary>
        public string Description { get; set; }

        public string Local { get; set; }

        public int? ProfessionalId { get; set; }

        public string ProfessionalName { get; set; }
    }
}
