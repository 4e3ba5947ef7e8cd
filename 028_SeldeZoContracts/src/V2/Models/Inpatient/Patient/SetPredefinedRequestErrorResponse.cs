/*
 * Error envelope for setting a predefined request on a bed; the message and details pass unchanged
 * to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    public class SetPredefinedRequestErrorResponse : ErrorResponse<SetPredefinedRequestErrorCode>
    {
        public SetPredefinedRequestErrorResponse(string message, params ErrorDetail<SetPredefinedRequestErrorCode>[] details) : 
            base(message, details)
        {
        }
    }
}
