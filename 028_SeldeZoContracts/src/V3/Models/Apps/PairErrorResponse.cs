using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a Pair Error Response.
    /// </summary>
    public class PairErrorResponse : ErrorResponse<PairErrorCode>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="PairErrorResponse"/> class.
        /// </summary>
        /// <param name="message">Current message containing the response errors.</param>
        /// <param name="details">Details container for each ocurring error.</param>
        public PairErrorResponse(string message, params ErrorDetail<PairErrorCode>[] details)
            : base(message, details) {
        }
    }
}
