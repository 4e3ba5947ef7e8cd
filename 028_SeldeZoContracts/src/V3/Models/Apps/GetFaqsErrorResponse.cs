using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a Get Faqs Error Response.
    /// </summary>
    public class GetFaqsErrorResponse : ErrorResponse<GetFaqsErrorCode>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="GetFaqsErrorResponse"/> class.
        /// </summary>
        /// <param name="message">Current message containing the response errors.</param>
        /// <param name="details">Details container for each ocurring error.</param>
        public GetFaqsErrorResponse(string message, params ErrorDetail<GetFaqsErrorCode>[] details)
            : base(message, details) {
        }
    }
}
