/*
 * Success envelope wrapping a list of countries and a message.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class CountriesListResponse : SuccessResponse<List<Country>>
    {
        public CountriesListResponse(List<Country> model, string message) : base(model, message)
        {
        }
    }
}
