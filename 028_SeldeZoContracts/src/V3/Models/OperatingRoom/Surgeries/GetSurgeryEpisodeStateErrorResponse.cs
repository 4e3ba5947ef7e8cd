/*
 * Error reply for reading a surgery episode state, forwarding the message and zero or more typed
 * details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class GetSurgeryEpisodeStateErrorResponse : ErrorResponse<GetSurgeryEpisodeStateErrorCode>
    {
        public GetSurgeryEpisodeStateErrorResponse(string message, params ErrorDetail<GetSurgeryEpisodeStateErrorCode>[] details) : base(message, details)
        {
        }
    }
}
