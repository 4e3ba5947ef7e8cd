/*
 * Carries vacancy search results. Each VacancySearchResult describes one clinical procedure and
 * holds schedule owners, and each owner holds its own Vacancy entries. Every class declares
 * IMapFrom with the model of the same name in SeldeZo.Domain.Shared.Legacy.Models.
 */
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Helpers;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Common
{
    public class VacancySearchResult : IMapFrom<SeldeZo.Domain.Shared.Legacy.Models.VacancySearchResult>
    {     
        /// <summary>
        /// Both list-holding classes start with empty lists, so a freshly built result can be
        /// enumerated or appended to without null checks. The public setters can still replace
        /// those lists.
        /// </summary>
        public VacancySearchResult()
        {
            ScheduleOwnerVacancies = new List<ScheduleOwnerVacancies>();
        }

        public int ClinicalProcedureId { get; set; }
        public string ClinicalProcedureName { get; set; }
        public string ClinicalProcedureCode { get; set; }
        public ClinicalProcedureSearchResult SearchResult { get; set; }
        public List<ScheduleOwnerVacancies> ScheduleOwnerVacancies { get; set; }
    }

    public class ScheduleOwnerVacancies : IMapFrom<SeldeZo.Domain.Shared.Legacy.Models.ScheduleOwnerVacancies>
    {
        public ScheduleOwnerVacancies()
        {
            Vacancies = new List<Vacancy>();
        }

        public int ScheduleOwnerId { get; set; }
        public System.Guid ScheduleOwnerPk { get; set; }
        public string ScheduleOwnerName { get; set; }
        public int ScheduleOwnerOrganizationId { get; set; }
        public string ScheduleOwnerOrganizationName { get; set; }     
        public List<Vacancy> Vacancies { get; set; }
    }
    public class Vacancy : IMapFrom<SeldeZo.Domain.Shared.Legacy.Models.Vacancy>
    {  
        public System.DateTime DateTime { get; set; }
        public string Description { get; set; }
        public int Duration { get; set; }
        public string Local { get; set; }
        public int? ProfessionalId { get; set; }
        public string ProfessionalName { get; set; }
    }
}
