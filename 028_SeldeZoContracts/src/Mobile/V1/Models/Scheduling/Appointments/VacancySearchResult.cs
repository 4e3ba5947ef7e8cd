/*
 * One vacancy search hit: a schedule owner with its organization, holding a list of open slots,
 * each a VacancySearchResultVacancy.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public class VacancySearchResult
    {
        [JsonProperty(Required = Required.Always)]
        public int ScheduleOwnerId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Guid ScheduleOwnerPk { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ScheduleOwnerName { get; set; }
        
        /// <summary>
        /// Title is the only optional field and may be null.
        /// </summary>
        public string ScheduleOwnerTitle { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ScheduleOwnerFullName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ScheduleOwnerOrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ScheduleOwnerOrganizationName { get; set; }

        /// <summary>
        /// Required.Always rejects a missing or null list but accepts an empty array, so a result
        /// can carry zero vacancies.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<VacancySearchResultVacancy> Vacancies { get; set; }

    }
}
