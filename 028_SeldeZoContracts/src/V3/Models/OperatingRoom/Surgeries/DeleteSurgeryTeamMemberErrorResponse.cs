/*
 * Error reply for deleting a surgery team member, forwarding the message and zero or more typed
 * details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class DeleteSurgeryTeamMemberErrorResponse : ErrorResponse<DeleteSurgeryTeamMemberErrorCode>
    {
        public DeleteSurgeryTeamMemberErrorResponse(string message, params ErrorDetail<DeleteSurgeryTeamMemberErrorCode>[] details) : base(message, details)
        {
        }
    }
}
