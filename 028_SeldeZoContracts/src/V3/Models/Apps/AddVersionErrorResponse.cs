using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents an Add Version Error Response.
    /// </summary>
    public class AddVersionErrorResponse : ErrorResponse<AddVersionErrorCode>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="AddVersionErrorResponse"/> class.
        /// </summary>
        /// <param name="message">Current message containing the response errors.</param>
        /// <param name="details">Details container for each ocurring error.</param>
        public AddVersionErrorResponse(string message, params ErrorDetail<AddVersionErrorCode>[] details)
            : base(message, details) {
        }
    }
}
