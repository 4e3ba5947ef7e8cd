using SeldeZo.Contracts.V3.Models.Apps;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a Set Language Error Response.
    /// </summary>
    public class SetLanguageErrorResponse : API.Responses.ErrorResponse<SetLanguageErrorCode> {
        /// <summary>
        /// Creates a new instance of the <see cref="SetLanguageErrorResponse"/> class.
        /// </summary>
        /// <param name="message">Current message containing the response errors.</param>
        /// <param name="details">Details container for each ocurring error.</param>
        public SetLanguageErrorResponse(string message, params API.Responses.ErrorDetail<SetLanguageErrorCode>[] details)
            : base(message, details) {
        }
    }
}
