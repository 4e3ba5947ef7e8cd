/*
 * Parameterless MediatR request for every surgery type, answered with a list sorted by name.
 */
using MediatR;
using System.Collections.Generic;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListSurgeryTypes
{
    public class ListSurgeryTypesQuery : IRequest<ServiceResponse<List<SurgeryType>>>
    {
    }
}
