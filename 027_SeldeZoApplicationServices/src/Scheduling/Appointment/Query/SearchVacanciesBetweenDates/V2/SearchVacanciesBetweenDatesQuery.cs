/*
 * MediatR request for vacancies between two dates, filtered by financial entity and optionally by
 * patient, health plan, clinical procedures and schedule owners. The handler forwards every field
 * unchanged to the legacy service.
 */
using System;
using System.Collections.Generic;
using MediatR;
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Appointment.Common;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesBetweenDates.V2
{
    public class SearchVacanciesBetweenDatesQuery : IRequest<ServiceResponse<List<VacancySearchResult>>>
    {
        public SearchVacanciesBetweenDatesQuery(int financialEntityId, int? patientId, int? healthPlanId, List<int> clinicalProcedureIds, List<Guid> scheduleOwnerPks, DateTime startDate, DateTime endDate, long insertUser)
        {
            this.FinancialEntityId = financialEntityId;
            this.ClinicalProcedureIds = clinicalProcedureIds;
            this.ScheduleOwnerPks = scheduleOwnerPks;
            this.PatientId = patientId;
            this.HealthPlanId = healthPlanId;
            this.StartDate = startDate;
            this.EndDate = endDate;
            this.InsertUser = insertUser;
        }
        public int? PatientId { get; set; }
        public int? HealthPlanId { get; set; }
        public int FinancialEntityId { get; set; }
        public List<int> ClinicalProcedureIds { get; set; }
        public List<Guid> ScheduleOwnerPks { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// The validation requires this to fall on a later day than StartDate, comparing date parts
        /// only.
        /// </summary>
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Can only be set within this assembly; callers pass it through the constructor.
        /// </summary>
        public long InsertUser { get; internal set; }
    }

}
