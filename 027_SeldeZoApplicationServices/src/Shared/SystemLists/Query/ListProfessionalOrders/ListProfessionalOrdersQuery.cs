/*
 * Parameterless MediatR request for the whole list of professional orders, answered as a
 * ServiceResponse.
 */
using MediatR;
using System.Collections.Generic;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListProfessionalOrders
{
    public class ListProfessionalOrdersQuery : IRequest<ServiceResponse<List<ProfessionalOrder>>>
    {
    }
}
