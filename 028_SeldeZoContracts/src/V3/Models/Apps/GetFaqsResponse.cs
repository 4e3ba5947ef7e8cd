using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a Get Faqs Response.
    /// </summary>
    public class GetFaqsResponse : SuccessResponse<string>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="GetFaqsResponse"/> class.
        /// </summary>
        /// <param name="model">The response model.</param>
        /// <param name="message">Current message containing the response description.</param>
        public GetFaqsResponse(string model, string message) : base(model, message)
        {
        }
    }
}
