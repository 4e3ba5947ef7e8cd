/*
 * Error reply for listing surgery team members, forwarding the message and zero or more typed
 * details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class ListSurgeryTeamMembersErrorResponse : ErrorResponse<ListSurgeryTeamMembersErrorCode>
    {
        public ListSurgeryTeamMembersErrorResponse(string message, params ErrorDetail<ListSurgeryTeamMembersErrorCode>[] details) : base(message, details)
        {
        }
    }
}
