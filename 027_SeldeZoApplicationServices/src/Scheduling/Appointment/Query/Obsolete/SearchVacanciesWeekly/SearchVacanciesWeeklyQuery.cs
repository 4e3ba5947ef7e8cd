/*
 * MediatR request for a week of vacancies around a search date, searching forward or backwards. It
 * filters by financial entity and optionally by patient, health plan, clinical procedures and
 * schedule owners. Its handler passes every field unchanged to the legacy service.
 */
using System;
using System.Collections.Generic;
using MediatR;
using API.Services.Responses;

using SeldeZo.Application.Services.Scheduling.Appointment.Common;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.SearchVacanciesWeekly
{
    public class SearchVacanciesWeeklyQuery : IRequest<ServiceResponse<List<VacancySearchResult>>>
    {
        public SearchVacanciesWeeklyQuery(int financialEntityId, int? patientId, int? healthPlanId, List<int> clinicalProcedureIds, List<Guid> scheduleOwnerPks, DateTime searchDate, bool seachBackwards, long insertUser)
        {
            this.FinancialEntityId = financialEntityId;
            this.ClinicalProcedureIds = clinicalProcedureIds;
            this.ScheduleOwnerPks = scheduleOwnerPks;
            this.PatientId = patientId;
            this.HealthPlanId = healthPlanId;
            this.SearchDate = searchDate;
            this.SearchBackwards = seachBackwards;
            this.InsertUser = insertUser;
        }
        public int? PatientId { get; set; }
        public int? HealthPlanId { get; set; }
        public int FinancialEntityId { get; set; }
        public List<int> ClinicalProcedureIds { get; set; }
        public List<Guid> ScheduleOwnerPks { get; set; }
        /// <summary>
        /// The validator rejects a date that falls before today, comparing date parts only.
        /// </summary>
        public DateTime SearchDate { get; set; }
        public bool SearchBackwards { get; set; }
        /// <summary>
        /// Can only be set inside this assembly, so outside callers supply it through the
        /// constructor.
        /// </summary>
        public long InsertUser { get; internal set; }
    }

}
