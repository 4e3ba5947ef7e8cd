/*
 * Lists the people linked to an inpatient area as id and display name. It reads them with one
 * Dapper query and sorts them by name in memory.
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

namespace SeldeZo.Application.Services.Inpatient.Professional.Query.ListActiveProfessionals
{
    /// <summary>
    /// Every person with an undeleted ward link to the area is listed once (the links are per
    /// language), by name; the title comes before the short name when there is one.
    /// </summary>
    public class ListActiveProfessionalsQueryHandler : QueryBase, IRequestHandler<ListActiveProfessionalsQuery, ServiceResponse<List<ListActiveProfessionals>>>
    {
        public ListActiveProfessionalsQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<ListActiveProfessionals>>> Handle(ListActiveProfessionalsQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // DISTINCT works on the id and name pair, so the repeated links of one person fold
            // into one row. When Titulo is NULL, Titulo + ' ' is also NULL and COALESCE drops the
            // prefix. For example, 'Dr' and 'Ana' give 'Dr Ana', while NULL and 'Ana' give 'Ana'.
            var professionals = await connection.QueryAsync<ListActiveProfessionals>(
                @"SELECT DISTINCT op.M1SysClKey Id, COALESCE(op.Titulo + ' ', '') + op.Nome_abreviado Name
                  FROM M1ORGANIZATION.InpatientWardPersonLink perlink
                  INNER JOIN ORG_PESSOAS op ON op.M1SysClKey = perlink.PkPerson
                  WHERE perlink.M1SysDeleted = 0 AND perlink.PkInpatientArea = @inpatientAreaId",
                new { inpatientAreaId = request.InpatientAreaId });

            // Sorting is done in LINQ, not in SQL. An area with no links still gives a successful
            // empty list.
            return ServiceResponse<List<ListActiveProfessionals>>.Success(professionals.OrderBy(x => x.Name).ToList());
        }
    }
}
