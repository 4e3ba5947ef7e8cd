/*
 * Serves the weekly vacancy search by delegating to the legacy service and converting its results
 * into VacancySearchResult objects with AutoMapper. A null answer from the legacy service becomes
 * an unknown_error response. Any other answer, including an empty list, is mapped and returned as
 * a success.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;

using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using API.Services.Responses;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Appointment.Common;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.SearchVacanciesWeekly
{
    public class SearchVacanciesWeeklyQueryHandler : QueryBase, IRequestHandler<SearchVacanciesWeeklyQuery, ServiceResponse<List<VacancySearchResult>>>
    {
        private readonly ILegacyService legacyService;
        private readonly IMapper mapper;

        public SearchVacanciesWeeklyQueryHandler(IOptions<ConnectionStrings> connectionStrings, ILegacyService legacyService, IMapper mapper) : base(connectionStrings)
        {
            this.legacyService = legacyService;
            this.mapper = mapper;
        }

        public async Task<ServiceResponse<List<VacancySearchResult>>> Handle(SearchVacanciesWeeklyQuery request, CancellationToken cancellationToken)
        {
            // Arguments are passed by position in the query constructor's order. Swapping two
            // parameters of the same type, such as patient and health plan ids, would compile
            // without complaint.
            var vacancies = await this.legacyService.SearchVacanciesWeeklyAsync(request.FinancialEntityId,
                request.PatientId, request.HealthPlanId, request.ClinicalProcedureIds,
                request.ScheduleOwnerPks, request.SearchDate, request.SearchBackwards, request.InsertUser);

            if (vacancies is null)
            {
                return ServiceResponse<List<VacancySearchResult>>.Error(
                    new ServiceErrorDetail(SearchVacanciesWeeklyQueryErrorCode.unknown_error)
                );
            }

            // Unlike the between-dates handler, this one does not re-sort the vacancies before
            // mapping.
            return ServiceResponse<List<VacancySearchResult>>.Success(
                mapper.Map<List<VacancySearchResult>>(vacancies)
            );
        }
    }
}
