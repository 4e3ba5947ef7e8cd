/*
 * A MediatR request for a vacancy search limited by a count instead of a date range. It carries
 * the financial entity, an optional patient and health plan, the lists of procedures and schedule
 * owner pks, the number of vacancies wanted and the requesting user, and its handler passes them
 * to the legacy search.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Appointment.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using AutoMapper;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesByNumber
{
    public class SearchVacanciesByNumberQuery: IRequest<ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesByNumberQueryErrorCode>>
    {
        public SearchVacanciesByNumberQuery(
            int financialEntityId,
            int? patientId,
            int? healthPlanId,
            List<int> clinicalProcedureIds,
            List<Guid> scheduleOwnerPks, 
            int numberOfVacancies,
            long insertUser)
        {
            FinancialEntityId = financialEntityId;
            ClinicalProcedureIds = clinicalProcedureIds;
            ScheduleOwnerPks = scheduleOwnerPks;
            PatientId = patientId;
            HealthPlanId = healthPlanId;
            NumberOfVacancies = numberOfVacancies;
            InsertUser = insertUser;
        }

        public int? PatientId { get; set; }
        public int? HealthPlanId { get; set; }
        public int FinancialEntityId { get; set; }
        public List<int> ClinicalProcedureIds { get; set; }
        public List<Guid> ScheduleOwnerPks { get; set; }
        /// <summary>
        /// Sent to the legacy service as received; the handler does not check it for zero or
        /// negative values.
        /// </summary>
        public int NumberOfVacancies { get; set; }
        /// <summary>
        /// Only code in the same assembly can reassign this; the handler uses it for the access
        /// check and the search.
        /// </summary>
        public long InsertUser { get; internal set; }
    }
}
