/*
 * Describes vacancy search results as a three-level tree: one VacancySearchResult per clinical
 * procedure, holding its schedule owners, each of which holds its dated vacancies.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch
{

    public class VacancySearchResult
    {
        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureCode { get; set; }

        [JsonProperty(Required = Required.Always)]
        public VacancySearchResultClinicalProcedureSearchResult SearchResult { get; set; }

        /// <summary>
        /// Must be present and non-null, yet an empty list still passes Required.Always.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<VacancySearchResultScheduleOwnerVacancies> ScheduleOwnerVacancies { get; set; }
    }

    /// <summary>
    /// Each owner carries both its int id and its Guid Pk, plus its organization's id and name; all
    /// of these must be present.
    /// </summary>
    public class VacancySearchResultScheduleOwnerVacancies
    {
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
        public List<VacancySearchResultVacancy> Vacancies { get; set; }
    }

    /// <summary>
    /// Only DateTime and Duration are required. Description, Local, ProfessionalId and
    /// ProfessionalName read as null when absent, so a vacancy need not name a professional.
    /// </summary>
    public class VacancySearchResultVacancy
    {
        [JsonProperty(Required = Required.Always)]
        public DateTime DateTime { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int Duration { get; set; }
        public string Description { get; set; }

        public string Local { get; set; }

        public int? ProfessionalId { get; set; }
        public string ProfessionalName { get; set; }
    }
}
