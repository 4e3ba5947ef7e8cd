/*
 * Returns the integer id of a partner organization inside the success envelope, with an optional
 * message that defaults to null.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Configuration.PartnerOrganizations
{
    public class PartnerOrganizationIdentifier
    {
        /// <summary>
        /// PartnerOrganizationId
        /// </summary>
        public int Id { get; set; }
    }

    public class AddPartnerResponse : SuccessResponse<PartnerOrganizationIdentifier>
    {
        public AddPartnerResponse(PartnerOrganizationIdentifier model, string message = null) : base(model, message)
        {
        }
    }
}
