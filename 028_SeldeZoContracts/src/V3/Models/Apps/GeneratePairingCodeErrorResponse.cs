using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a Generate Pairing Code Error Response.
    /// </summary>
    public class GeneratePairingCodeErrorResponse : ErrorResponse<GeneratePairingCodeErrorCode>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="GeneratePairingCodeErrorResponse"/> class.
        /// </summary>
        /// <param name="message">Current message containing the response errors.</param>
        /// <param name="details">Details container for each ocurring error.</param>
        public GeneratePairingCodeErrorResponse(string message, params ErrorDetail<GeneratePairingCodeErrorCode>[] details)
            : base(message, details) {
        }
    }
}
