/*
 * Error response typed by GetPersonAvailableWaitingRoomsErrorCode; the constructor forwards the
 * message and zero or more details unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class GetPersonAvailableWaitingRoomsErrorResponse : ErrorResponse<GetPersonAvailableWaitingRoomsErrorCode>
    {
        public GetPersonAvailableWaitingRoomsErrorResponse(string message, params ErrorDetail<GetPersonAvailableWaitingRoomsErrorCode>[] details)
            : base(message, details)
        { }
    }
}
