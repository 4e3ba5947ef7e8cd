/*
 * Passes a message and zero or more RemoveDialysisShiftErrorCode details unchanged to the
 * ErrorResponse base constructor as the failure reply.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class RemoveDialysisShiftErrorResponse : ErrorResponse<RemoveDialysisShiftErrorCode>
    {
        /// <inheritdoc />
        public RemoveDialysisShiftErrorResponse(string message, params ErrorDetail<RemoveDialysisShiftErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
