/*
 * Serves the between-dates vacancy search through the legacy service. It sorts each returned
 * item's vacancies ascending, then maps the results to VacancySearchResult with AutoMapper. A null
 * legacy result becomes an unknown_error response, while an empty list passes through as an empty
 * success.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.Extensions.Options;

using SeldeZo.CrossCutting.Settings;
using API.Services.Responses;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Appointment.Common;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesBetweenDates.V2
{
    public class SearchVacanciesBetweenDatesQueryHandler : QueryBase, IRequestHandler<SearchVacanciesBetweenDatesQuery, ServiceResponse<List<VacancySearchResult>>>
    {
        private readonly ILegacyService legacyService;
        private readonly IMapper mapper;

        public SearchVacanciesBetweenDatesQueryHandler(IOptions<ConnectionStrings> connectionStrings, ILegacyService legacyService, IMapper mapper) : base(connectionStrings)
        {
            this.legacyService = legacyService;
            this.mapper = mapper;
        }

        public async Task<ServiceResponse<List<VacancySearchResult>>> Handle(SearchVacanciesBetweenDatesQuery request, CancellationToken cancellationToken)
        {
            var vacancies = await this.legacyService.SearchVacanciesBetweenDatesAsync(request.FinancialEntityId,
                request.PatientId, request.HealthPlanId, request.ClinicalProcedureIds,
                request.ScheduleOwnerPks, request.StartDate, request.EndDate, request.InsertUser);

            if (vacancies is null)
            {
                return ServiceResponse<List<VacancySearchResult>>.Error(
                    new ServiceErrorDetail(SearchVacanciesBetweenDatesQueryErrorCode.unknown_error)
                );
            }
            
            // The sort happens in place on the legacy objects and has to come before the Map call.
            // That way the mapped results are built from lists that are already sorted.
            vacancies.ForEach(x => {
                x.OrderVacanciesAscending();
            });

            return ServiceResponse<List<VacancySearchResult>>.Success(
                mapper.Map<List<VacancySearchResult>>(vacancies)
            );
        }
    }
}
