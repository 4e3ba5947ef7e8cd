/*
 * Success wrapper for one LocalOrganization, with a nested error response keyed by
 * LocalOrganizationErrorCode.
 */
namespace SeldeZo.Contracts.Public.V1.Models.LocalsOrganization
{
    using API.Responses;

    public class LocalOrganizationResponse : SuccessResponse<LocalOrganization>
    {
        public LocalOrganizationResponse(LocalOrganization model, string message) 
        :base(model, message)
        {
        }
        
        /// <summary>
        /// Because this type is nested, callers reference it as
        /// LocalOrganizationResponse.LocalOrganizationErrorResponse.
        /// </summary>
        public class LocalOrganizationErrorResponse : ErrorResponse<LocalOrganizationErrorCode>
        {
            public LocalOrganizationErrorResponse(string message,
                params ErrorDetail<LocalOrganizationErrorCode>[] details) : base(message, details)
            {
            }
        }
    }
}
