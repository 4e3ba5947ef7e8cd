/*
 * Success reply with a list of Organization items; the message has no default, so callers must
 * pass one.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    public class OrganizationsListResponse : SuccessResponse<List<Organization>>
    {
        public OrganizationsListResponse(List<Organization> model, string message) : base(model, message)
        {

        }
    }
}
