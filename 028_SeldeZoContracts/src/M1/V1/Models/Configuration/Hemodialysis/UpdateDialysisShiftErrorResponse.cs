/*
 * Passes a message and zero or more UpdateDialysisShiftErrorCode details unchanged to the
 * ErrorResponse base constructor as the failure reply.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class UpdateDialysisShiftErrorResponse : ErrorResponse<UpdateDialysisShiftErrorCode>
    {
        /// <inheritdoc />
        public UpdateDialysisShiftErrorResponse(string message, params ErrorDetail<UpdateDialysisShiftErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
