/*
 * Answers the count-limited vacancy query in three steps: a patient access check when a patient is
 * given, the legacy search, then ordering and mapping. A denied patient is logged and returned as
 * invalid_patient before any search runs. A null search result becomes unknown_error. Otherwise
 * each result's vacancies are reordered in place and AutoMapper copies the list into the response
 * type.
 */
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Application.Services.Scheduling.Appointment.Common;
using Microsoft.Extensions.Options;
using API.Services.Responses;
using System;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using System.Collections.Generic;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesByNumber
{
    public class SearchVacanciesByNumberQueryHandler : QueryBase, IRequestHandler<SearchVacanciesByNumberQuery, ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesByNumberQueryErrorCode>>
    {
        private readonly ILegacyService legacyService;
        private readonly IMapper mapper;
        private readonly IUserPermissionService userPermissionService;
        private readonly ILogger<SearchVacanciesByNumberQueryHandler> logger;

        public SearchVacanciesByNumberQueryHandler(
            IOptions<ConnectionStrings> connectionStrings,
            ILegacyService legacyService,
            IUserPermissionService userPermissionService,
            ILogger<SearchVacanciesByNumberQueryHandler> logger,
            IMapper mapper)
            : base(connectionStrings)
        {
            this.legacyService = legacyService;
            this.userPermissionService = userPermissionService;
            this.logger = logger;
            this.mapper = mapper;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesByNumberQueryErrorCode>> Handle(SearchVacanciesByNumberQuery request, CancellationToken cancellationToken)
        {
            if(request.PatientId != null)
            {
                // PatientId is converted to long because the access check takes the user and
                // patient as long values.
                if(!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, Convert.ToInt64(request.PatientId)))
                {
                    // The structured placeholders keep the user and patient ids as separate log
                    // fields rather than text in the message.
                    logger.LogWarning("The user {UserId} doesn't have access to patient {PatientId}", request.InsertUser, request.PatientId);
                    return ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesByNumberQueryErrorCode>.Error(new ServiceErrorDetail<SearchVacanciesByNumberQueryErrorCode>(SearchVacanciesByNumberQueryErrorCode.invalid_patient));
                }
            }

            // No range or value checks come before this call, so NumberOfVacancies and both lists
            // reach the legacy service unchanged.
            var searchResult = await legacyService.SearchVacanciesByNumberAsync(
                    request.FinancialEntityId,
                    request.PatientId,
                    request.HealthPlanId,
                    request.ClinicalProcedureIds,
                    request.ScheduleOwnerPks,
                    request.NumberOfVacancies,
                    request.InsertUser
                );

            // An empty list is not null, so it returns success with no results.
            if (searchResult == null)
            {
                return ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesByNumberQueryErrorCode>.Error(new ServiceErrorDetail<SearchVacanciesByNumberQueryErrorCode>(SearchVacanciesByNumberQueryErrorCode.unknown_error));
            }

            // Reordering happens on the legacy items before mapping, so the mapped list is built
            // from the ordered items.
            searchResult.ForEach(x => x.OrderVacanciesAscending());
            return ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesByNumberQueryErrorCode>.Success(mapper.Map<List<VacancySearchResult>>(searchResult));
        }
    }
}
