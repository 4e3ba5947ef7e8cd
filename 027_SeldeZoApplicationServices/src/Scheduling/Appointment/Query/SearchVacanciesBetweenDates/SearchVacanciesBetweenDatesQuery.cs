/*
 * A MediatR request holding the inputs for a vacancy search over a date range: the financial
 * entity, an optional patient and health plan, the lists of clinical procedures and schedule owner
 * pks, the range bounds and the requesting user. Its handler checks patient access and the range
 * first, then passes every field unchanged to the legacy search. The response pairs a list of
 * results with this query's own error code enum.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Appointment.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using Microsoft.Extensions.Options;
using AutoMapper;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesBetweenDates
{
    public class SearchVacanciesBetweenDatesQuery: IRequest<ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesBetweenDatesQueryErrorCode>>
    {
        public SearchVacanciesBetweenDatesQuery(
            int financialEntityId,
            int? patientId,
            int? healthPlanId,
            List<int> clinicalProcedureIds,
            List<Guid> scheduleOwnerPks, 
            DateTime startDate,
            DateTime endDate,
            long insertUser)
        {
            FinancialEntityId = financialEntityId;
            ClinicalProcedureIds = clinicalProcedureIds;
            ScheduleOwnerPks = scheduleOwnerPks;
            PatientId = patientId;
            HealthPlanId = healthPlanId;
            StartDate = startDate;
            EndDate = endDate;
            InsertUser = insertUser;
        }

        public int? PatientId { get; set; }
        public int? HealthPlanId { get; set; }
        public int FinancialEntityId { get; set; }
        public List<int> ClinicalProcedureIds { get; set; }
        public List<Guid> ScheduleOwnerPks { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// The setter is internal, so only code in the same assembly can change InsertUser after
        /// construction; the handler uses it both as the user for the patient access check and as
        /// the user for the search.
        /// </summary>
        public long InsertUser { get; internal set; }
    }
}
