using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Response of the GetAppUserIdentifierType operation
    /// </summary>
    public class GetAppUserIdentifierTypeResponse : SuccessResponse<GetAppUserIdentifierTypeResult>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="GetAppUserIdentifierTypeResponse"/> class.
        /// </summary>
        /// <param name="model">App user identifier type</param>
        /// <param name="message">Result message</param>
        public GetAppUserIdentifierTypeResponse(GetAppUserIdentifierTypeResult model, string message = null) : base(model, message)
        {
        }
    }
}
