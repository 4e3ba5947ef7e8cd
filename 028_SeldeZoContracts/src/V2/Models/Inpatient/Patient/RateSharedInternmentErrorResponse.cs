/*
 * Error envelope for rating a shared internment; it forwards the message and typed details to the
 * base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    public class RateSharedInternmentErrorResponse : ErrorResponse<RateSharedInternmentErrorCode>
    {
        public RateSharedInternmentErrorResponse(string message, params ErrorDetail<RateSharedInternmentErrorCode>[] details) : base(message, details)
        {
        }
    }
}
