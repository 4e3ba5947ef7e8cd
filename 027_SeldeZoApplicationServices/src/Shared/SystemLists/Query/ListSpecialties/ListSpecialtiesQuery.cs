/*
 * Parameterless MediatR request for every specialty, answered with a list sorted by name.
 */
using MediatR;
using System.Collections.Generic;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListSpecialties
{
    public class ListSpecialtiesQuery : IRequest<ServiceResponse<List<Specialty>>>
    {

    }
}
