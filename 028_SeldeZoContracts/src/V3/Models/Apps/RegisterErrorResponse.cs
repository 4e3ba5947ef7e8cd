using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a Register Error Response.
    /// </summary>
    public class RegisterErrorResponse : ErrorResponse<RegisterErrorCode>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="RegisterErrorResponse"/> class.
        /// </summary>
        /// <param name="message">Current message containing the response errors.</param>
        /// <param name="details">Details container for each ocurring error.</param>
        public RegisterErrorResponse(string message, params ErrorDetail<RegisterErrorCode>[] details)
            : base(message, details) {
        }
    }
}
