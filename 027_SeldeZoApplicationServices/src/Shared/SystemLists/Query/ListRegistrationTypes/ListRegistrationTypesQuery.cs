/*
 * Parameterless MediatR request for all registration types; its handler returns them sorted by
 * name.
 */
using MediatR;
using System.Collections.Generic;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListRegistrationTypes
{
    public class ListRegistrationTypesQuery : IRequest<ServiceResponse<List<RegistrationType>>>
    {

    }
}
