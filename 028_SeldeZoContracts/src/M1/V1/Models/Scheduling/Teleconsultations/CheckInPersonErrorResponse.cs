/*
 * Error response typed by CheckInPersonErrorCode; the message and any number of details go
 * straight to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class CheckInPersonErrorResponse : ErrorResponse<CheckInPersonErrorCode>
    {
        public CheckInPersonErrorResponse(string message, params ErrorDetail<CheckInPersonErrorCode>[] details)
            : base(message, details)
        { }
    }
}
