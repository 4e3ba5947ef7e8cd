using System;
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Configuration.PartnerOrganizations
{
    /// <summary>
    /// Object that represents the error response for remove PartnerOrganization
    /// </summary>
    public class RemovePartnerOrganizationErrorResponse : ErrorResponse<RemovePartnerOrganizationErrorCode>
    {
        /// <summary>
        /// Initialize RemovePartnerOrganizationErrorResponse
        /// </summary>
        /// <param name="message"></param>
        /// <param name="details"></param>
        public RemovePartnerOrganizationErrorResponse(string message, params ErrorDetail<RemovePartnerOrganizationErrorCode>[] details) : 
            base(message, details)
        {
                
        }
    }
}
