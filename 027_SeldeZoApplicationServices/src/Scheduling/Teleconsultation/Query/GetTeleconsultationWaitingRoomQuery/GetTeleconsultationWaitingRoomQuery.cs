using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationWaitingRoomQuery
{
    public class GetTeleconsultationWaitingRoomQuery : IRequest<ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoom, GetTeleconsultationWaitingRoomQueryErrorCode>>
    {
        public int WaitingRoomId { get; }

        /// <summary>
        /// The user id handed to the waiting-room service, as for the room list.
        /// </summary>
        public long InsertUser { get; }

        public GetTeleconsultationWaitingRoomQuery(int waitingRoomId, long insertUser)
        {
            WaitingRoomId = waitingRoomId;
            InsertUser = insertUser;
        }
    }
}
