/*
 * Error payload forwarding a message and zero or more RateInternmentRatingCategoryErrorCode
 * details to the ErrorResponse base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class RateInternmentRatingCategoryErrorResponse : ErrorResponse<RateInternmentRatingCategoryErrorCode>
    {
        public RateInternmentRatingCategoryErrorResponse(string message, params ErrorDetail<RateInternmentRatingCategoryErrorCode>[] details)
            : base(message, details) { }
    }
}
