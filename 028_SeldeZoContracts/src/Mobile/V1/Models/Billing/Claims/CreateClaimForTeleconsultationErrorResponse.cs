/*
 * Packages a failure message plus any CreateClaimForTeleconsultationErrorCode details into the
 * shared ErrorResponse shape returned when creating a claim from a teleconsultation fails.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    public class CreateClaimForTeleconsultationErrorResponse : ErrorResponse<CreateClaimForTeleconsultationErrorCode>
    {
        public CreateClaimForTeleconsultationErrorResponse(string message, params ErrorDetail<CreateClaimForTeleconsultationErrorCode>[] details) : base(message, details)
        {
        }
    }
}
