using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a Change Compatibility Error Response.
    /// </summary>
    public class ChangeCompatibilityErrorResponse : ErrorResponse<ChangeCompatibilityErrorCode>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ChangeCompatibilityErrorResponse"/> class.
        /// </summary>
        /// <param name="message">Current message containing the response errors.</param>
        /// <param name="details">Details container for each ocurring error.</param>
        public ChangeCompatibilityErrorResponse(string message, params ErrorDetail<ChangeCompatibilityErrorCode>[] details)
            : base(message, details) {
        }
    }
}
