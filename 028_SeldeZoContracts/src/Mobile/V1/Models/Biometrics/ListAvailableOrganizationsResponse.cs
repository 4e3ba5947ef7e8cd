/*
 * Success envelope that passes a list of ListAvailableOrganizationsResult items and a message
 * straight to SuccessResponse.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Biometrics
{
    public class ListAvailableOrganizationsResponse : SuccessResponse<List<ListAvailableOrganizationsResult>>
    {
        public ListAvailableOrganizationsResponse(List<ListAvailableOrganizationsResult> model, string message) : base(model, message)
        {
        }
    }
}
