/*
 * MediatR request carrying the county code whose parishes are wanted; its reply is a list of
 * parishes, and the handler checks the code before querying.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListParishes
{
    using API.Services.Responses;
    using SeldeZo.Application.Services.Helpers;
    using SeldeZo.CrossCutting.Settings;
    using SeldeZo.Domain.Shared.Common;
    using MediatR;
    using Microsoft.Extensions.Options;
    using System.Collections.Generic;

    public class ListParishesQuery : IRequest<ServiceResponse<List<Parish>>>
    {
        public string CountyCode { get; }

        public ListParishesQuery(string countyCode)
        {
            CountyCode = countyCode;
        }
    }
}
