/*
 * Success envelope returning the marital status list with a message for the caller.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class MaritalStatusListResponse : SuccessResponse<List<MaritalStatus>>
    {
        public MaritalStatusListResponse(List<MaritalStatus> model, string message) : base(model, message)
        {
        }
    }
}
