/*
 * Returns the organizations a user can reach. The handler fetches the full list from the
 * organizations service, asks the database for the keys of organizations linked to the user, and
 * keeps only organizations whose Id is among those keys. A user reaches an organization either as
 * the organization of their user record or through an access grant for their person; the UNION
 * merges both paths and drops duplicate keys. The service call and the query are independent, and
 * the list order comes from the service.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListOrganizations
{
    using API.Services.Responses;
    using Dapper;
    using SeldeZo.Application.Services.Helpers;
    using SeldeZo.Application.Services.Organizations.Common;
    using SeldeZo.Application.Services.Organizations.Common.Models;
    using SeldeZo.CrossCutting.Settings;
    using MediatR;
    using Microsoft.Extensions.Options;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    public class ListOrganizationsQueryHandler : QueryBase, IRequestHandler<ListOrganizationsQuery, ServiceResponse<List<Organization>>>
    {
        /// <summary>
        /// Source of the complete organization list, which is filtered here rather than in SQL.
        /// </summary>
        private readonly IOrganizationsService organizationsService;

        public ListOrganizationsQueryHandler(
            IOptions<ConnectionStrings> connectionStrings,
            IOrganizationsService organizationsService)
           : base(connectionStrings)
        {
            this.organizationsService = organizationsService;
        }

        public async Task<ServiceResponse<List<Organization>>> Handle(ListOrganizationsQuery request, CancellationToken cancellationToken)
        {
            // The connection is used only for the access-key query; the organization data comes
            // from the service.
            using var connection = new SqlConnection(GarvaTecConnectionString);

            var organizations = await organizationsService.ListAllOrganizationsAsync();

            // The numeric user id is matched against the SQL_username column of the user view, and
            // Dapper passes it as the @userId parameter used by both halves of the UNION.
            var userAcessibleOrganizations = (await connection.QueryAsync<int>(
            @"SELECT o.M1SysClKey
                                        FROM ViewORG_UTILIZADORES u
                                        INNER JOIN ViewORG_ORGANIZACOES o ON u.Pk_organizacao = o.Pk
                                        WHERE u.SQL_username = @userId

                                        UNION

                                        SELECT o.M1SysClKey
                                        FROM ViewORG_UTILIZADORES u
                                        INNER JOIN ViewORG_PESSOAS_ACESSO_ORGANIZACOES a ON u.Pk_pessoa = a.Pk_pessoa
                                        INNER JOIN ViewORG_ORGANIZACOES o ON a.Pk_organizacao = o.Pk
                                        WHERE u.SQL_username = @userId",
                new { userId = request.UserId }
            )).ToList();

            // Contains on a List scans linearly, so the filter's cost grows with organizations
            // times keys; for example, service ids [1, 2, 3] with keys {3, 1} give [1, 3] in
            // service order. A user with no keys gets an empty success, not an error.
            return ServiceResponse<List<Organization>>.Success(organizations
                .Where(x => userAcessibleOrganizations.Contains(x.Id))
                .ToList()
            );
        }
    }
}
