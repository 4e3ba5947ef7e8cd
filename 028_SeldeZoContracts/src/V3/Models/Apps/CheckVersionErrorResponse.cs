using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a Check Version Error Response.
    /// </summary>
    public class CheckVersionErrorResponse : ErrorResponse<CheckVersionErrorCode>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="CheckVersionErrorResponse"/> class.
        /// </summary>
        /// <param name="message">Current message containing the response errors.</param>
        /// <param name="details">Details container for each ocurring error.</param>
        public CheckVersionErrorResponse(string message, params ErrorDetail<CheckVersionErrorCode>[] details)
            : base(message, details) {
        }
    }
}
