using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a Get Agreement Response.
    /// </summary>
    public class GetAgreementResponse : SuccessResponse<string>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="GetAgreementResponse"/> class.
        /// </summary>
        /// <param name="model">The response model.</param>
        /// <param name="message">Current message containing the response description.</param>
        public GetAgreementResponse(string model, string message) : base(model, message)
        {
        }
    }
}
