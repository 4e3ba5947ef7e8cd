/*
 * Parameterless MediatR request whose reply is a service response holding a list of districts.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListDistricts
{
    using API.Services.Responses;
    using MediatR;
    using System.Collections.Generic;

    public class ListDistrictsQuery : IRequest<ServiceResponse<List<District>>>
    {
    }
}
