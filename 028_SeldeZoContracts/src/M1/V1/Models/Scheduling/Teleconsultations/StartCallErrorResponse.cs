/*
 * Error response typed by StartCallErrorCode; the message and any number of details go to
 * ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class StartCallErrorResponse : ErrorResponse<StartCallErrorCode>
    {
        public StartCallErrorResponse(string message, params ErrorDetail<StartCallErrorCode>[] details)
            : base(message, details)
        { }
    }
}
