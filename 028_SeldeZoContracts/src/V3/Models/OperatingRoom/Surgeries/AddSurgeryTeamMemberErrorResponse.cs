/*
 * Error reply for adding a surgery team member, forwarding the message and zero or more typed
 * details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class AddSurgeryTeamMemberErrorResponse : ErrorResponse<AddSurgeryTeamMemberErrorCode>
    {
        public AddSurgeryTeamMemberErrorResponse(string message, params ErrorDetail<AddSurgeryTeamMemberErrorCode>[] details) : base(message, details)
        {
        }
    }
}
