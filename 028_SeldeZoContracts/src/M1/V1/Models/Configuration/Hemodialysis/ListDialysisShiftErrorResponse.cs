/*
 * Passes a message and zero or more ListDialysisShiftErrorCode details unchanged to the
 * ErrorResponse base constructor as the failure reply.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class ListDialysisShiftErrorResponse : ErrorResponse<ListDialysisShiftErrorCode>
    {
        /// <inheritdoc />
        public ListDialysisShiftErrorResponse(string message, params ErrorDetail<ListDialysisShiftErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
