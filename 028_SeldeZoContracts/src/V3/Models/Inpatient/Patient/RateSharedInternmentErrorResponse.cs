/*
 * Error payload forwarding a message and zero or more RateSharedInternmentErrorCode details to the
 * ErrorResponse base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class RateSharedInternmentErrorResponse : ErrorResponse<RateSharedInternmentErrorCode>
    {
        public RateSharedInternmentErrorResponse(string message, params ErrorDetail<RateSharedInternmentErrorCode>[] details)
            : base(message, details) { }
    }
}
