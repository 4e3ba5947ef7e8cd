using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a Check Version Response.
    /// </summary>
    public class CheckVersionResponse : SuccessResponse<bool>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="CheckVersionResponse"/> class.
        /// </summary>
        /// <param name="model">The response model.</param>
        /// <param name="message">Current message containing the response description.</param>
        public CheckVersionResponse(bool model, string message) : base(model, message)
        {
        }
    }
}
