using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents the response for the list of Languages
    /// </summary>
    public class ListLanguagesResponse : SuccessResponse<List<ListLanguages>>
    {

        /// <summary>
        /// Initialize ListLanguagesResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public ListLanguagesResponse(List<ListLanguages> model, string message) : base(model, message)
        {

        }
    }
}
