/*
 * Describes a MediatR request for a weekly vacancy search and the result it answers with. The
 * request carries the search criteria, and the response wraps a list of VacancySearchResult or an
 * error code. Each VacancySearchResult groups one schedule owner's vacancies, and each Vacancy
 * lists the patient health plans attached to it. The result constructors create empty lists, so a
 * new result never holds null collections.
 */
using API.Services.Responses;
using MediatR;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesWeeklyByAppUser
{
    public class SearchVacanciesWeeklyByAppUserQuery : IRequest<ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesWeeklyByAppUserQueryErrorCode>>
    {
        /// <summary>
        /// The seachBackwards argument sets SearchBackwards. The other arguments map one to one
        /// onto the property of the same name.
        /// </summary>
        public SearchVacanciesWeeklyByAppUserQuery(
            int financialEntityId,
            int clinicalProcedureId,
            List<Guid> scheduleOwnerPks,
            DateTime searchDate,
            bool seachBackwards,
            long insertUser,
            int appUserId
        )
        {
            FinancialEntityId = financialEntityId;
            ClinicalProcedureId = clinicalProcedureId;
            ScheduleOwnerPks = scheduleOwnerPks;
            SearchDate = searchDate;
            SearchBackwards = seachBackwards;
            InsertUser = insertUser;
            AppUserId = appUserId;
        }

        /// <summary>
        /// This has only a getter, so it can be set only through the constructor. AppUserId works
        /// the same way.
        /// </summary>
        public int FinancialEntityId { get; }
        public int ClinicalProcedureId { get; set; }
        public List<Guid> ScheduleOwnerPks { get; set; }
        public DateTime SearchDate { get; set; }
        public bool SearchBackwards { get; set; }
        /// <summary>
        /// The internal setter lets code in this assembly change the value after construction,
        /// while outside callers can only read it.
        /// </summary>
        public long InsertUser { get; internal set; }
        public int AppUserId { get; }
    }
    
    public class VacancySearchResult
    {
        public VacancySearchResult()
        {
            // Starts with an empty list so callers can add vacancies without checking for null
            // first.
            Vacancies = new List<Vacancy>();
        }

        public int ScheduleOwnerId { get; set; }
        public Guid ScheduleOwnerPk { get; set; }
        public string ScheduleOwnerName { get; set; }
        public string ScheduleOwnerTitle { get; set; }
        public string ScheduleOwnerFullName { get; set; }
        public int ScheduleOwnerOrganizationId { get; set; }
        public string ScheduleOwnerOrganizationName { get; set; }
        public List<Vacancy> Vacancies { get; set; }
    }
    
    public class Vacancy
    {
        public Vacancy()
        {
            // Starts with an empty list, so a vacancy without health plans has an empty collection
            // rather than null.
            PatientHealthPlans = new List<PatientHealthPlan>();
        }

        public DateTime DateTime { get; set; }
        public string Description { get; set; }
        public int Duration { get; set; }
        public string Local { get; set; }
        public int? ProfessionalId { get; set; }
        public string ProfessionalName { get; set; }
        public List<PatientHealthPlan> PatientHealthPlans { get; set; }
    }
    
    public class PatientHealthPlan
    {
        public int Id { get; set; }
        public string HealthPlanName { get; set; }
        public string BeneficiaryNumber { get; set; }
    }
}
