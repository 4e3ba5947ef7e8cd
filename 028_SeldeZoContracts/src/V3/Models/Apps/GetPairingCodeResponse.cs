using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a Get Pairing Code Response.
    /// </summary>
    public class GetPairingCodeResponse : SuccessResponse<string>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="GetPairingCodeResponse"/> class.
        /// </summary>
        /// <param name="model">Pairing code.</param>
        /// <param name="message">Current message containing the response description.</param>
        public GetPairingCodeResponse(string model, string message) : base(model, message)
        {
        }
    }
}
