/*
 * Looks up one teleconsultation waiting room, by id or by code, through the waiting-room service
 * and wraps it in a ServiceResponse. The handler only translates the service result. Any error
 * becomes a single "Waiting room not found" message, and on success the model is passed through.
 */
using System.Threading.Tasks;
using System.Threading;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetWaitingRoom
{
    public class GetWaitingRoomQuery : IRequest<ServiceResponse<TeleconsultationWaitingRoom>>
    {
        /// <summary>
        /// Either the id or the code may identify the room. How the two are combined is left to the
        /// service, which also receives the insert user.
        /// </summary>
        public GetWaitingRoomQuery(int? waitingRoomId, string waitingRoomCode, long insertUser)
        {
            WaitingRoomId = waitingRoomId;
            WaitingRoomCode = waitingRoomCode;
            InsertUser = insertUser;
        }

        public int? WaitingRoomId { get; }
        public string WaitingRoomCode { get; }
        public long InsertUser { get; internal set; }
    }

    public class GetWaitingRoomQueryHandler : IRequestHandler<GetWaitingRoomQuery, ServiceResponse<TeleconsultationWaitingRoom>>
    {
        private readonly ITeleconsultationWaitingRoomsObsoleteService teleconsultationWaitingRoomsService;

        public GetWaitingRoomQueryHandler(ITeleconsultationWaitingRoomsObsoleteService teleconsultationWaitingRoomsService)
        {
            this.teleconsultationWaitingRoomsService = teleconsultationWaitingRoomsService;
        }

        public async Task<ServiceResponse<TeleconsultationWaitingRoom>> Handle(GetWaitingRoomQuery request, CancellationToken cancellationToken)
        {
            var result = await teleconsultationWaitingRoomsService.GetTeleconsultationWaitingRoomAsync(request.WaitingRoomId, request.WaitingRoomCode, request.InsertUser);
            // The service's own error details are dropped here, so every failure reads as not
            // found.
            if (result.HasError)
            {
                return ServiceResponse<TeleconsultationWaitingRoom>.Error("Waiting room not found");
            }
            return ServiceResponse<TeleconsultationWaitingRoom>.Success(result.Model);
        }
    }
}
