/*
 * MediatR request carrying the numeric id of the user whose accessible organizations are wanted;
 * its reply is a list of organizations.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListOrganizations
{
    using API.Services.Responses;
    using SeldeZo.Application.Services.Organizations.Common.Models;
    using MediatR;
    using System.Collections.Generic;

    public class ListOrganizationsQuery : IRequest<ServiceResponse<List<Organization>>>
    {
        public ListOrganizationsQuery(long userId)
        {
            UserId = userId;
        }

        public long UserId { get; }
    }
}
