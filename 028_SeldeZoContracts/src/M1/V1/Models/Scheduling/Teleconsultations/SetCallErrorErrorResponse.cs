/*
 * Error response typed by SetCallErrorErrorCode; the message and any number of details go to
 * ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class SetCallErrorErrorResponse : ErrorResponse<SetCallErrorErrorCode>
    {
        public SetCallErrorErrorResponse(string message, params ErrorDetail<SetCallErrorErrorCode>[] details)
            : base(message, details)
        { }
    }
}
