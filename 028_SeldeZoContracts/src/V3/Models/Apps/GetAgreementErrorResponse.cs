using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a Get Agreement Error Response.
    /// </summary>
    public class GetAgreementErrorResponse : ErrorResponse<GetAgreementErrorCode>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="GetAgreementErrorResponse"/> class.
        /// </summary>
        /// <param name="message">Current message containing the response errors.</param>
        /// <param name="details">Details container for each ocurring error.</param>
        public GetAgreementErrorResponse(string message, params ErrorDetail<GetAgreementErrorCode>[] details)
            : base(message, details) {
        }
    }
}
