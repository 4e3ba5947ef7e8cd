/*
 * Handles the waiting-room query by delegating to ITeleconsultationWaitingRoomsService.GetAsync
 * and turning its answer into this query's response type. On success the room model and message
 * pass through unchanged. On error the service's message is kept, and each error detail is
 * converted from GetTeleconsultationWaitingRoomErrorCode to
 * GetTeleconsultationWaitingRoomQueryErrorCode.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationWaitingRoomQuery
{
    /// <summary>
    /// Looks the room up by id through the waiting-room service, which also works out whether it
    /// takes teleconsultations now; its error codes are passed on under this query's codes.
    /// </summary>
    public class GetTeleconsultationWaitingRoomQueryHandler : IRequestHandler<GetTeleconsultationWaitingRoomQuery, ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoom, GetTeleconsultationWaitingRoomQueryErrorCode>>
    {
        private readonly ITeleconsultationWaitingRoomsService teleconsultationWaitingRoomsService;

        public GetTeleconsultationWaitingRoomQueryHandler(ITeleconsultationWaitingRoomsService teleconsultationWaitingRoomsService)
        {
            this.teleconsultationWaitingRoomsService = teleconsultationWaitingRoomsService;
        }

        public async Task<ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoom, GetTeleconsultationWaitingRoomQueryErrorCode>> Handle(GetTeleconsultationWaitingRoomQuery request, CancellationToken cancellationToken)
        {
            // The middle argument is passed as null, and the query's InsertUser is handed on as
            // the user.
            var response = await teleconsultationWaitingRoomsService.GetAsync(request.WaitingRoomId, null, request.InsertUser);

            // HasError alone picks the branch, so the service's Model is read only when there is
            // no error.
            return response.HasError
                ? ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoom, GetTeleconsultationWaitingRoomQueryErrorCode>.Error(response.Message,
                    response.Errors.ToServiceErrorDetails<GetTeleconsultationWaitingRoomErrorCode, GetTeleconsultationWaitingRoomQueryErrorCode>())
                : ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoom, GetTeleconsultationWaitingRoomQueryErrorCode>.Success(response.Model, response.Message);
        }
    }
}
