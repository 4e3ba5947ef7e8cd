/*
 * Lists the active inpatient areas that a SQL user reaches through its person's ward links, as id
 * and name. One Dapper query reads them and they are sorted by name in memory.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Professional.Query.ListInpatientAreas
{
    /// <summary>
    /// The ward person links (one per language) lead from the SQL user to its person's areas; each
    /// area is listed once, by name.
    /// </summary>
    public class ListInpatientAreasQueryHandler : QueryBase, IRequestHandler<ListInpatientAreasQuery, ServiceResponse<List<ListInpatientAreas>>>
    {
        public ListInpatientAreasQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<ListInpatientAreas>>> Handle(ListInpatientAreasQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // The joins run from link to person (by M1SysClKey) to user (by Pk_pessoa), and the
            // user is matched by SQL_username against the numeric user id. Areas whose Activa is
            // not 1 are dropped by the join. DISTINCT on id and name folds the repeated links.
            var areas = await connection.QueryAsync<ListInpatientAreas>(
                @"SELECT DISTINCT area.M1SysClKey Id, area.Nome Name
                  FROM M1ORGANIZATION.InpatientWardPersonLink perlink
                  INNER JOIN ViewCLI_AREAS_INTERNAMENTO area ON area.M1SysClKey = perlink.PkInpatientArea AND area.Activa = 1
                  INNER JOIN ORG_PESSOAS op ON op.M1SysClKey = perlink.PkPerson
                  INNER JOIN ORG_UTILIZADORES ou ON ou.Pk_pessoa = op.Pk
                  WHERE perlink.M1SysDeleted = 0 AND ou.SQL_username = @userId",
                new { userId = request.UserId });

            // A user with no person, no links or only inactive areas gets a successful empty list.
            return ServiceResponse<List<ListInpatientAreas>>.Success(areas.OrderBy(x => x.Name).ToList());
        }
    }
}
