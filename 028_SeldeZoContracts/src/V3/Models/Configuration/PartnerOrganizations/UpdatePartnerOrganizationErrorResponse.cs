using System;
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Configuration.PartnerOrganizations
{
    /// <summary>
    /// Object that represents the error response for partial update partnerOrganization
    /// </summary>
    public class UpdatePartnerOrganizationErrorResponse : ErrorResponse<UpdatePartnerOrganizationErrorCode>
    {
        /// <summary>
        /// Initialize UpdatePartnerOrganizationErrorResponse
        /// </summary>
        /// <param name="message"></param>
        /// <param name="details"></param>
        public UpdatePartnerOrganizationErrorResponse(string message, params ErrorDetail<UpdatePartnerOrganizationErrorCode>[] details) : 
            base(message, details)
        {
                
        }
    }
}
