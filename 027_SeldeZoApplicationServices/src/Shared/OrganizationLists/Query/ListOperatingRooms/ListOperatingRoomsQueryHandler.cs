/*
 * Lists the operating rooms of one organization straight from SQL. It selects locations whose
 * Bloco_operatorio flag is 1, joined to the organization by its M1SysClKey, and returns them as Id
 * and Name pairs sorted by name.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOperatingRooms
{
    public class ListOperatingRoomsQueryHandler : QueryBase, IRequestHandler<ListOperatingRoomsQuery, ServiceResponse<List<OperatingRoom>>>
    {
        public ListOperatingRoomsQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<OperatingRoom>>> Handle(ListOperatingRoomsQuery request, CancellationToken cancellationToken)
        {
            using var connection = new SqlConnection(GarvaTecConnectionString);

            // Sorting happens in memory with the default string comparer, which follows the
            // current culture. An organization without such rooms yields an empty successful list.
            return ServiceResponse<List<OperatingRoom>>.Success((await connection.QueryAsync<OperatingRoom>(@"SELECT l.M1SysClKey AS Id, l.Nome AS Name
FROM ViewORG_LOCAIS_ORGANIZACAO l
         INNER JOIN ViewORG_ORGANIZACOES o ON o.pk = l.Pk_organizacao
WHERE o.M1SysClKey = @organizationId
  AND l.Bloco_operatorio = 1", new { organizationId = request.OrganizationId })).OrderBy(x => x.Name).ToList());
        }
    }
}
