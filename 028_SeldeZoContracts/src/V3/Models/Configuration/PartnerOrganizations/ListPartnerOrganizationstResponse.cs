using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Configuration.PartnerOrganizations
{
    /// <summary>
    /// Response for the list of PartnerOrganizations
    /// </summary>
    public class ListPartnerOrganizationstResponse : SuccessResponse<PagedModel<ListPartnerOrganizations>>
    {
        /// <summary>
        /// Initialize ListPartnerOrganizationsResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public ListPartnerOrganizationstResponse(PagedModel<ListPartnerOrganizations> model, string message = null) : base(model, message)
        {

        }
    }
}
