/*
 * Gets the organizations a user may see from the permission service, then reads their active wall
 * configurations in one SQL query and folds the flat rows into one Organization per organization,
 * each holding its configurations. The permission lookup must come first because its id list
 * drives both the early empty result and the IN filter.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Wall.Configuration.Query.ListOrganizationsConfigurations
{
    /// <summary>
    /// Organizations without an active configuration are left out; both lists are sorted by name.
    /// </summary>
    public class ListOrganizationsConfigurationsQueryHandler : QueryBase, IRequestHandler<ListOrganizationsConfigurationsQuery, ServiceResponseWithSuccessOrError<List<Organization>, ListOrganizationsConfigurationsQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;

        public ListOrganizationsConfigurationsQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<Organization>, ListOrganizationsConfigurationsQueryErrorCode>> Handle(ListOrganizationsConfigurationsQuery request, CancellationToken cancellationToken)
        {
            var organizationIds = await userPermissionService.UserAccessToOrganizationsAsync(request.UserId);

            var organizations = new List<Organization>();
            // A null or empty id list ends here with an empty success, so no connection is opened
            // and no query runs.
            if (organizationIds == null || !organizationIds.Any())
            {
                return ServiceResponseWithSuccessOrError<List<Organization>, ListOrganizationsConfigurationsQueryErrorCode>.Success(organizations);
            }

            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // Dapper fills value tuples by column position, so the SELECT order must stay id,
            // organization name, code, name. Dapper also expands the IN @organizationIds list into
            // one parameter per id.
            var rows = await connection.QueryAsync<(int OrganizationId, string OrganizationName, string Code, string Name)>(
                @"SELECT org.M1SysClKey, org.Nome, conf.Code, conf.Name
                  FROM M1WALL.ViewPatientListPanel conf
                  INNER JOIN ViewORG_ORGANIZACOES org ON org.M1SysClKey = conf.PkOrganization
                  WHERE conf.Active = 1 AND conf.PkOrganization IN @organizationIds",
                new { organizationIds });

            // Rows are grouped by id and name together, groups are sorted by name, and each
            // group's rows are sorted by configuration name. For example, rows (1,B,c1,Zeta),
            // (1,B,c2,Alpha) and (2,A,c3,X) give A [X] and then B [Alpha, Zeta].
            foreach (var group in rows.GroupBy(x => (x.OrganizationId, x.OrganizationName)).OrderBy(x => x.Key.OrganizationName))
            {
                organizations.Add(new Organization
                {
                    Id = group.Key.OrganizationId,
                    Name = group.Key.OrganizationName,
                    WallConfigurations = group.OrderBy(x => x.Name).Select(x => new WallConfiguration { Code = x.Code, Name = x.Name }).ToList()
                });
            }

            return ServiceResponseWithSuccessOrError<List<Organization>, ListOrganizationsConfigurationsQueryErrorCode>.Success(organizations);
        }
    }
}
