/*
 * Error response typed by EndCallErrorCode; the message and any number of details go to
 * ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class EndCallErrorResponse : ErrorResponse<EndCallErrorCode>
    {
        public EndCallErrorResponse(string message, params ErrorDetail<EndCallErrorCode>[] details)
            : base(message, details)
        { }
    }
}
