using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents the response for the selected Language
    /// </summary>
    public class GetSelectedLanguageResponse : SuccessResponse<GetSelectedLanguage>
    {

        /// <summary>
        /// Initialize GetSelectedLanguageResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public GetSelectedLanguageResponse(GetSelectedLanguage model, string message) : base(model, message)
        {

        }
    }
}
