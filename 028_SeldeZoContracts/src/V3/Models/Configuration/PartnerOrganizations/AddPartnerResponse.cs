using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Configuration.PartnerOrganizations
{
    /// <summary>
    /// Response for add PartnerOrganization
    /// </summary>
    public class AddPartnerResponse : SuccessResponse<PartnerOrganizationIdentifier>
    {
        /// <summary>
        /// Initialize the AddPartnerOrganization Response
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public AddPartnerResponse(PartnerOrganizationIdentifier model, string message = null) : base(model, message)
        {

        }
    }
}
