/*
 * Carries a district code as a MediatR request whose reply is a service response holding a list of
 * counties; the code is stored exactly as passed.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListCounties
{
    using API.Services.Responses;
    using MediatR;
    using System.Collections.Generic;

    public class ListCountiesQuery : IRequest<ServiceResponse<List<County>>>
    {
        /// <value>
        /// Code for the district
        /// </value>
        public string DistrictCode { get; }

        public ListCountiesQuery(string districtCode)
        {
            DistrictCode = districtCode;
        }
    }
}
