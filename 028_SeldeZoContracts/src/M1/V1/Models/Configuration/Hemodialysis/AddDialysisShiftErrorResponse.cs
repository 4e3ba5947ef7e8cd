using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// Describes errors raised while trying to add a Hemodialysis <b>Dialysis Shift</b>.
    /// </summary>
    public class AddDialysisShiftErrorResponse : ErrorResponse<AddDialysisShiftErrorCode>
    {
        /// <inheritdoc />
        public AddDialysisShiftErrorResponse(string message, params ErrorDetail<AddDialysisShiftErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
