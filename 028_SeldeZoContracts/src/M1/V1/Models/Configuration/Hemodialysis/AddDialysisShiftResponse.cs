using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// Response when successfully adding a Hemodialysis <b>Dialysis Shift</b>.
    /// </summary>
    public class AddDialysisShiftResponse : SuccessResponse<DialysisShiftIdentifier>
    {
        /// <inheritdoc />
        public AddDialysisShiftResponse(DialysisShiftIdentifier model, string message = null) : base(model, message)
        {
        }
    }
}
