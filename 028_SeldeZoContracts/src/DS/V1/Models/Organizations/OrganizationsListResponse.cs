/*
 * Success payload that returns a list of organizations; here the message argument must be passed,
 * unlike the specialties response.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Organizations
{
    public class OrganizationsListResponse : SuccessResponse<List<Organization>> 
    { 
        public OrganizationsListResponse(List<Organization> model, string message) : base(model, message)
        {            
        }     
    }    
}
