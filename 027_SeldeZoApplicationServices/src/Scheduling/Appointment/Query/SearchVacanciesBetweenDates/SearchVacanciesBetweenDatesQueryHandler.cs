/*
 * Answers the date range vacancy query in a fixed order: a patient access check when a patient is
 * given, date validation, the legacy search, then ordering and mapping. Each check returns an
 * error response early, so the legacy service is reached only for a permitted patient, or none,
 * and a range whose dates are today or later with the end not before the start. A null search
 * result becomes an unknown error. Otherwise each result's vacancies are reordered before
 * AutoMapper copies the list into the response type.
 */
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Application.Services.Scheduling.Appointment.Common;
using Microsoft.Extensions.Options;
using API.Services.Responses;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using AutoMapper;
using System.Collections.Generic;
using System;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesBetweenDates
{
    public class SearchVacanciesBetweenDatesQueryHandler : QueryBase, IRequestHandler<SearchVacanciesBetweenDatesQuery, ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesBetweenDatesQueryErrorCode>>
    {
        private readonly ILegacyService legacyService;
        private readonly IMapper mapper;
        private readonly IUserPermissionService userPermissionService;

        /// <summary>
        /// The connection strings go only to the QueryBase constructor; the other services are kept
        /// for Handle.
        /// </summary>
        public SearchVacanciesBetweenDatesQueryHandler(
            IOptions<ConnectionStrings> connectionStrings,
            ILegacyService legacyService,
            IUserPermissionService userPermissionService,
            IMapper mapper)
            : base(connectionStrings)
        {
            this.legacyService = legacyService;
            this.userPermissionService = userPermissionService;
            this.mapper = mapper;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesBetweenDatesQueryErrorCode>> Handle(SearchVacanciesBetweenDatesQuery request, CancellationToken cancellationToken)
        {
            if (request.PatientId != null)
            {
                // The nullable PatientId is converted to long for the access check; a denied check
                // returns unknown_error with no detail text and skips the date checks.
                if (!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, Convert.ToInt64(request.PatientId)))
                {
                    return ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesBetweenDatesQueryErrorCode>
                        .Error(new ServiceErrorDetail<SearchVacanciesBetweenDatesQueryErrorCode>(SearchVacanciesBetweenDatesQueryErrorCode.unknown_error));
                }
            }

            // Example: StartDate is yesterday and EndDate is two days ago, so both checks below
            // add an entry and the caller gets two errors in one response.
            var errorList = new List<ServiceErrorDetail<SearchVacanciesBetweenDatesQueryErrorCode>>();
            // Both dates are checked by date part against today and all errors are returned
            // together; EndDate is also checked against StartDate by date part.
            if (request.StartDate.Date < DateTime.Today)
            {
                errorList.Add(new ServiceErrorDetail<SearchVacanciesBetweenDatesQueryErrorCode>(SearchVacanciesBetweenDatesQueryErrorCode.start_date_before_current_date, request.StartDate.ToString()));
            }
            // The end date error code is used when the end date is before today or before the start
            // date, with the end date text as detail.
            if(request.EndDate.Date < DateTime.Today || request.EndDate.Date < request.StartDate.Date)
            {
                errorList.Add(new ServiceErrorDetail<SearchVacanciesBetweenDatesQueryErrorCode>(SearchVacanciesBetweenDatesQueryErrorCode.end_date_before_start_date, request.EndDate.ToString()));
            }

            // Times are ignored. StartDate today at 18:00 with EndDate today at 08:00 passes,
            // because both dates equal today and neither is before the other.
            if(errorList.Any())
            {
                return ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesBetweenDatesQueryErrorCode>.Error(errorList.ToArray());
            }

            // Every request field is passed through as received, including the lists, which are
            // not checked here for null or emptiness.
            var searchResult = await legacyService.SearchVacanciesBetweenDatesAsync(
                    request.FinancialEntityId,
                    request.PatientId,
                    request.HealthPlanId,
                    request.ClinicalProcedureIds,
                    request.ScheduleOwnerPks,
                    request.StartDate,
                    request.EndDate,
                    request.InsertUser
                );

            // Only null is treated as failure; an empty list goes on and becomes a success with no
            // results.
            if(searchResult == null)
            {
                return ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesBetweenDatesQueryErrorCode>
                    .Error(new ServiceErrorDetail<SearchVacanciesBetweenDatesQueryErrorCode>(SearchVacanciesBetweenDatesQueryErrorCode.unknown_error));
            }
            // OrderVacanciesAscending is called on each legacy item in place before mapping, so
            // the mapped results are built from the reordered items.
            searchResult.ForEach(x => x.OrderVacanciesAscending());
            return ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesBetweenDatesQueryErrorCode>.Success(mapper.Map<List<VacancySearchResult>>(searchResult));
        }
    }
}
