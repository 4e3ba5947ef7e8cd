using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a Register Patient Error Response.
    /// </summary>
    public class RegisterPatientErrorResponse : ErrorResponse<RegisterPatientErrorCode>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="RegisterPatientErrorResponse"/> class.
        /// </summary>
        /// <param name="message">Current message containing the response errors.</param>
        /// <param name="details">Details container for each ocurring error.</param>
        public RegisterPatientErrorResponse(string message, params ErrorDetail<RegisterPatientErrorCode>[] details)
            : base(message, details) {
        }
    }
}
