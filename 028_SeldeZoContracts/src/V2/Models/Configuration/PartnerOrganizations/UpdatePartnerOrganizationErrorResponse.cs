/*
 * Error envelope for updating a partner organization; the message and zero or more typed details
 * go unchanged to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Configuration.PartnerOrganizations
{
    public class UpdatePartnerOrganizationErrorResponse : ErrorResponse<UpdatePartnerOrganizationErrorCode>
    {
        public UpdatePartnerOrganizationErrorResponse(string message, params ErrorDetail<UpdatePartnerOrganizationErrorCode>[] details) : base(message, details)
        {
        }
    }
}
