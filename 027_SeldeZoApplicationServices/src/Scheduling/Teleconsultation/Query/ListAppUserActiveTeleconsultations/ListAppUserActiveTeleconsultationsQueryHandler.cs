/*
 * Handles the list of one app user's active teleconsultations. It reads them through the
 * repository and, before returning, sets on each a Specialty built from the id and name on its
 * waiting room's SpecialtyLink. The response is a success in every shown path: an empty list skips
 * the loop and is returned as it is.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Models;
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
            // Each returned teleconsultation must come with its TeleconsultationWaitingRoom and
            // SpecialtyLink loaded, because the loop reads both without checking for null.
            var teleconsultations = await teleconsultationsRepository.GetActiveByAppUserAsync(request.AppUserId);
            // Each carries its waiting room's specialty, as the teleconsultation's info does.
            foreach (var teleconsultation in teleconsultations)
                teleconsultation.SetSpecialty(Specialty.Load(teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyId, teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyName));

            return ServiceResponseWithSuccess<List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>.Success(teleconsultations);
        }
    }
}
