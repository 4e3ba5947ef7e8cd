/*
 * Result of a vacancy search for one clinical procedure: a search result, then per schedule owner
 * a list of free slots. Both lists start empty in the constructors, and OrderVacanciesAscending
 * sorts each owner's slots by start time.
 */
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class VacancySearchResult
    {
        public VacancySearchResult()
        {
            ScheduleOwnerVacancies = new List<ScheduleOwnerVacancies>();
        }

        public int ClinicalProcedureId { get; set; }

        public string ClinicalProcedureName { get; set; }

        public string ClinicalProcedureCode { get; set; }

        public ClinicalProcedureSearchResult SearchResult { get; set; }

        public List<ScheduleOwnerVacancies> ScheduleOwnerVacancies { get; set; }

        /// <summary>
        /// Replaces each owner's Vacancies with a new list sorted by DateTime, e.g. 10:00, 09:30
        /// becomes 09:30, 10:00; OrderBy is stable, so equal start times keep their order. A null
        /// list set by a caller throws.
        /// </summary>
        public void OrderVacanciesAscending()
        {
            ScheduleOwnerVacancies.ForEach(x => x.Vacancies = x.Vacancies.OrderBy(xx => xx.DateTime).ToList());
        }
    }

    public class ScheduleOwnerVacancies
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

    /// <summary>
    /// One free slot: start, description, duration, place and optional professional.
    /// </summary>
    public class Vacancy
    {
        public System.DateTime DateTime { get; set; }

        public string Description { get; set; }

        public int Duration { get; set; }

        public string Local { get; set; }

        public int? ProfessionalId { get; set; }

        public string ProfessionalName { get; set; }
    }
}
