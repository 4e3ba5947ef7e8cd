/*
 * Success envelope returning the list of counties with a message.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class CountiesListResponse : SuccessResponse<List<County>>
    {
        public CountiesListResponse(List<County> model, string message) : base(model, message)
        {
        }
    }
}
