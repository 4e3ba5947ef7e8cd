/*
 * Finds the patients linked to an app user, then asks the vacancy search service which health
 * professionals those patients see often for the requested consultation mode. The service's
 * Common.Models items are logged by count, then mapped by AutoMapper into the query-local
 * VacancySearchFrequentHealthProfessional, then wrapped as a success.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Linq;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Appointment.Common;
using SeldeZo.Application.Services.Scheduling.Appointment.Common.Models;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListFrequentHealthProfessionalsByAppUser
{
    public class ListFrequentHealthProfessionalsByAppUserQueryHandler : IRequestHandler<ListFrequentHealthProfessionalsByAppUserQuery, ServiceResponseWithSuccess<List<VacancySearchFrequentHealthProfessional>>>
    {
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly ILogger<ListFrequentHealthProfessionalsByAppUserQueryHandler> logger;
        private readonly IVacancySearchService vacancySearchService;
        private readonly IMapper mapper;

        public ListFrequentHealthProfessionalsByAppUserQueryHandler(IAppUserPatientsRepository appUserPatientsRepository, ILogger<ListFrequentHealthProfessionalsByAppUserQueryHandler> logger, IVacancySearchService vacancySearchService, IMapper mapper)
        {
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.logger = logger;
            this.vacancySearchService = vacancySearchService;
            this.mapper = mapper;
        }

        public async Task<ServiceResponseWithSuccess<List<VacancySearchFrequentHealthProfessional>>> Handle(ListFrequentHealthProfessionalsByAppUserQuery request, CancellationToken cancellationToken)
        {
            // Every patient linked to the app user counts; no further filter is applied here.
            var availableApatients = await appUserPatientsRepository.ListByAppUserIdAsync(request.AppUserId);

            var patientIds = availableApatients.Select(x => x.PatientId).ToList();

            // The patient ids are passed even when the list is empty, and what comes back then is
            // up to the service.
            var result = await vacancySearchService.ListFrequentHealthProfessionalsAsync(patientIds, request.VacancySearchType);

            logger.LogInformation("Listed {Count} frequent health professionals", result.Count);

            // Inside this namespace the target type is the local class, so Map converts from the
            // service's model. A failure in any step throws out of Handle rather than producing a
            // failed response.
            return ServiceResponseWithSuccess<List<VacancySearchFrequentHealthProfessional>>.Success(mapper.Map<List<VacancySearchFrequentHealthProfessional>>(result));
        }
    }
}
