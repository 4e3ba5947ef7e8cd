using System.Collections.Generic;
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Response for the list of Organization Information.
    /// </summary>
    public class ListOrganizationInformationResponse : SuccessResponse<List<ListOrganizationInformation>>
    {
        /// <summary>
        /// Initialize ListOrganizationInformationResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public ListOrganizationInformationResponse(List<ListOrganizationInformation> model, string message) : base(model, message)
        {

        }
    }
}
