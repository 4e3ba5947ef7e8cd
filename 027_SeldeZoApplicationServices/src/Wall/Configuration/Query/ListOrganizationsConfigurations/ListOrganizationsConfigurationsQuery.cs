using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Wall.Configuration.Query.ListOrganizationsConfigurations
{
    /// <summary>
    /// Lists the organizations the user can access, each with its active wall configurations.
    /// </summary>
    public class ListOrganizationsConfigurationsQuery : IRequest<ServiceResponseWithSuccessOrError<List<Organization>, ListOrganizationsConfigurationsQueryErrorCode>>
    {
        public long UserId { get; }

        public ListOrganizationsConfigurationsQuery(long userId)
        {
            UserId = userId;
        }
    }
}
