/*
 * Handles CheckInPersonCommand by passing PersonId and InsertUser straight to the obsolete
 * waiting-rooms service's CheckIn. It returns that service's task unchanged, so every lookup,
 * validation, save and the contents of the response come from that service.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CheckInPerson
{
    public class CheckInPersonCommandHandler : IRequestHandler<CheckInPersonCommand, ServiceResponse>
    {
        private readonly ITeleconsultationWaitingRoomsObsoleteService teleconsultationWaitingRoomsService;

        public CheckInPersonCommandHandler(
            ITeleconsultationWaitingRoomsObsoleteService teleconsultationWaitingRoomsService
        )
        {
            this.teleconsultationWaitingRoomsService = teleconsultationWaitingRoomsService;
        }

        public Task<ServiceResponse> Handle(CheckInPersonCommand request, CancellationToken cancellationToken)
        {
            return teleconsultationWaitingRoomsService.CheckIn(request.PersonId, request.InsertUser);
        }
    }
}
