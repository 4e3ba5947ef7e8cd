/*
 * Wraps a paged list of partner organizations in the shared success envelope; the message defaults
 * to null.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Configuration.PartnerOrganizations
{
    public class ListPartnerOrganizationstResponse : SuccessResponse<PagedModel<ListPartnerOrganizations>>
    {
        public ListPartnerOrganizationstResponse(PagedModel<ListPartnerOrganizations> model, string message = null) : base(model, message)
        {
        }
    }
}
