/*
 * An error wrapper keyed by SignalRErrorCode. The constructor passes the message and any number of
 * details straight to ErrorResponse.
 */
using API.Responses;
using SeldeZo.Contracts.M1.V1.Models.Wall.SignalR;

namespace SeldeZo.Contracts.M1.V1.Models.Wall
{
    public class SignalRErrorResponse : ErrorResponse<SignalRErrorCode>
    {
        public SignalRErrorResponse(string message, params ErrorDetail<SignalRErrorCode>[] details) : base(message, details)
        {
        }
    }
}
