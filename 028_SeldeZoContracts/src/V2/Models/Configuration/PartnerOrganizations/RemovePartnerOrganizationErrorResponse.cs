/*
 * Error envelope for removing a partner organization; it passes the message and any number of
 * typed error details straight to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Configuration.PartnerOrganizations
{
    public class RemovePartnerOrganizationErrorResponse : ErrorResponse<RemovePartnerOrganizationErrorCode>
    {
        public RemovePartnerOrganizationErrorResponse(string message, params ErrorDetail<RemovePartnerOrganizationErrorCode>[] details) : base(message, details)
        {
        }
    }
}
