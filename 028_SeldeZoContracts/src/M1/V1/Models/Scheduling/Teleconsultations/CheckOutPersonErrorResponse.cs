/*
 * Error response typed by CheckOutPersonErrorCode; the message and any number of details go
 * straight to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class CheckOutPersonErrorResponse : ErrorResponse<CheckOutPersonErrorCode>
    {
        public CheckOutPersonErrorResponse(string message, params ErrorDetail<CheckOutPersonErrorCode>[] details)
            : base(message, details)
        { }
    }
}
