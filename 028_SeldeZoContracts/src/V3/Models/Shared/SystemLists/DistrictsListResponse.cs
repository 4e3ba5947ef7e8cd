/*
 * Success envelope returning a list of districts along with a message.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class DistrictsListResponse : SuccessResponse<List<District>>
    {
        public DistrictsListResponse(List<District> model, string message) : base(model, message)
        {
        }
    }
}
