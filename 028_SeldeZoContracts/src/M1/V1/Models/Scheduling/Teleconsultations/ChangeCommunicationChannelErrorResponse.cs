/*
 * Error response typed by ChangeCommunicationChannelErrorCode; the message and zero or more
 * details pass unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class ChangeCommunicationChannelErrorResponse : ErrorResponse<ChangeCommunicationChannelErrorCode>
    {
        public ChangeCommunicationChannelErrorResponse(string message, params ErrorDetail<ChangeCommunicationChannelErrorCode>[] details)
            : base(message, details)
        { }
    }
}
