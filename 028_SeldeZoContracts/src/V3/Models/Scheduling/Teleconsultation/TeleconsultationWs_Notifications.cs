/*
 * Success and error response wrappers for associating a claim with a teleconsultation. Each passes
 * its constructor arguments straight to its API.Responses base type.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class AssociateTeleconsultationClaimResponse : SuccessResponse<TeleconsultationClaim>
    {
        /// <summary>
        /// The claim and message are passed unchanged to SuccessResponse.
        /// </summary>
        public AssociateTeleconsultationClaimResponse(TeleconsultationClaim teleconsultationClaim, string message) : base(teleconsultationClaim,
            message)
        {
        }
    }

    public class AssociateTeleconsultationClaimErrorResponse : ErrorResponse<AssociateTeleconsultationClaimErrorCode>
    {
        /// <summary>
        /// Because details is params, callers may pass any number of error details, including none.
        /// </summary>
        public AssociateTeleconsultationClaimErrorResponse(string message,
            params ErrorDetail<AssociateTeleconsultationClaimErrorCode>[] details) : base(message, details)
        {
        }
    }
}
