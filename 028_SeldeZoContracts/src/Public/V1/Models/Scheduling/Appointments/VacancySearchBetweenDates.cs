/*
 * Result of a vacancy search between dates, nested three levels deep: each clinical procedure
 * holds a search result and a list of schedule owners, and each owner holds its own vacancies. The
 * three classes match the VacancySearchByNumber ones field for field and differ only in the
 * SearchResult type. VacancySearchBetweenDatesResponse returns a list of the top-level objects.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class VacancySearchBetweenDates {
        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureCode { get; set; }

        [JsonProperty(Required = Required.Always)]
        public VacancySearchBetweenDatesClinicalProcedureSearchResult SearchResult { get; set; }

        /// <summary>
        /// Required.Always rejects a null list but not an empty one, so a procedure with no owners
        /// is sent as an empty array.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<VacancySearchBetweenDatesScheduleOwnerVacancies> ScheduleOwnerVacancies { get; set; }
    }

    /// <summary>
    /// An owner is identified by both an int id and a Guid Pk, and carries its organization's id
    /// and name.
    /// </summary>
    public class VacancySearchBetweenDatesScheduleOwnerVacancies {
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
        public List<VacancySearchBetweenDatesVacancy> Vacancies { get; set; }
    }

    public class VacancySearchBetweenDatesVacancy {
        [JsonProperty(Required = Required.Always)]
        public DateTime DateTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int Duration { get; set; }

        /// <summary>
        /// Only DateTime and Duration are required; Description, Local and the professional fields
        /// may be missing or null.
        /// </summary>
        public string Description { get; set; }

        public string Local { get; set; }

        public int? ProfessionalId { get; set; }

        public string ProfessionalName { get; set; }
    }
}
