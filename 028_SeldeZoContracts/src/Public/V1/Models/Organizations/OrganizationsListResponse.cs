/*
 * Success wrapper for a list of Organization entries; the constructor passes the model and message
 * unchanged to SuccessResponse.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Organizations
{
    using System.Collections.Generic;
    using API.Responses;
        

    public class OrganizationsListResponse : SuccessResponse<List<Organization>>
    {
        public OrganizationsListResponse(List<Organization> model, string message) : base(model, message)
        {
        }
    }
}
