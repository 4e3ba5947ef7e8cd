/*
 * Parameterless MediatR request whose reply is a service response holding a list of marital
 * statuses.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListMaritalStatus
{
    using API.Services.Responses;
    using MediatR;
    using System.Collections.Generic;

    public class ListMaritalStatusQuery : IRequest<ServiceResponse<List<MaritalStatus>>>
    {
    }
}
