/*
 * Handles CheckOutPersonCommand by passing PersonId and InsertUser straight to the obsolete
 * waiting-rooms service's CheckOut. It returns that service's task unchanged, so every lookup,
 * validation, save and the contents of the response come from that service.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CheckOutPerson
{
    public class CheckOutPersonCommandHandler : IRequestHandler<CheckOutPersonCommand, ServiceResponse>
    {
        private readonly ITeleconsultationWaitingRoomsObsoleteService teleconsultationWaitingRoomsService;

        public CheckOutPersonCommandHandler(
            ITeleconsultationWaitingRoomsObsoleteService teleconsultationWaitingRoomsService
        )
        {
            this.teleconsultationWaitingRoomsService = teleconsultationWaitingRoomsService;
        }

        public Task<ServiceResponse> Handle(CheckOutPersonCommand request, CancellationToken cancellationToken)
        {
            return teleconsultationWaitingRoomsService.CheckOut(request.PersonId, request.InsertUser);
        }
    }
}
