using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.ListAppUserActiveTeleconsultations
{
    /// <summary>
    /// Returns the app user's teleconsultations that are neither finished nor cancelled.
    /// </summary>
    public class ListAppUserActiveTeleconsultationsQueryHandler : IRequestHandler<ListAppUserActiveTeleconsultationsQuery, ServiceResponseWithSuccess<List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;

        public ListAppUserActiveTeleconsultationsQueryHandler(ITeleconsultationsRepository teleconsultationsRepository)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
        }

        public async Task<ServiceResponseWithSuccess<List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>> Handle(ListAppUserActiveTeleconsultationsQuery request, CancellationToken cancellationToken)
        {
            var teleconsultations = await teleconsultationsRepository.GetActiveByAppUserAsync(request.AppUserId);

            return ServiceResponseWithSuccess<List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>.Success(teleconsultations);
        }
    }
}
