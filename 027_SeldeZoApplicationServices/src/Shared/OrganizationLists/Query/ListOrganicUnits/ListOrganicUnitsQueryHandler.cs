/*
 * Answers ListOrganicUnitsQuery by reading every organic unit of the requested organization from a
 * SQL Server view with Dapper. Each unit's parent is resolved to its public key, and the rows come
 * back sorted by name in a success response. The connection string comes from the QueryBase base
 * class.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOrganicUnits;
public class ListOrganicUnitsQueryHandler : QueryBase, IRequestHandler<ListOrganicUnitsQuery, ServiceResponse<List<OrganicUnit>>>
{
    public ListOrganicUnitsQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
    {
    }
    public async Task<ServiceResponse<List<OrganicUnit>>> Handle(ListOrganicUnitsQuery request, CancellationToken cancellationToken)
    { 
        using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
        // The self left join turns the parent's internal Pk (held in Sup) into its M1SysClKey, so
        // root units keep a null ParentId instead of being dropped. The organization is matched by
        // its M1SysClKey, not its internal pk.
        const string sqlText = @"select e.M1SysClKey as Id, e.Nome as Name, p.M1SysClKey as ParentId
                                                                    from ViewORG_ESTRUTURA_ORGANICA e
                                                                    left join ViewORG_ESTRUTURA_ORGANICA p on p.Pk = e.Sup 
                                                                    inner join ViewORG_ORGANIZACOES o on o.pk = e.Pk_organizacao
                                                                    where o.M1SysClKey = @organizationId";
        var queryValues = new { organizationId = request.OrganizationId };
        // Sorting happens in memory after the query, so an organization with no units yields an
        // empty list that is still wrapped as success.
        var organicUnits = (await connection.QueryAsync<OrganicUnit>(sqlText, queryValues)).OrderBy(x => x.Name).ToList();
        return ServiceResponse<List<OrganicUnit>>.Success(organicUnits);
    }
}
