/*
 * Success wrapper holding a list of OrganicUnit entries, with a nested error response keyed by
 * OrganicUnitErrorCode.
 */
namespace SeldeZo.Contracts.Public.V1.Models.OrganicUnits
{
    using System.Collections.Generic;
    using API.Responses;
        

    public class OrganicUnitResponse : SuccessResponse<List<OrganicUnit>>
    {
        public OrganicUnitResponse(List<OrganicUnit> model, string message) : base(model, message)
        {
        }
        
        /// <summary>
        /// Referenced as OrganicUnitResponse.OrganicUnitErrorResponse; its constructor only passes
        /// on the message and details.
        /// </summary>
        public class OrganicUnitErrorResponse : ErrorResponse<OrganicUnitErrorCode>
        {
            public OrganicUnitErrorResponse(string message,
                params ErrorDetail<OrganicUnitErrorCode>[] details) : base(message, details)
            {
            }
            
        }
    }
}
