/*
 * Answers ListAnesthesiaTypesQuery by reading every row of the anesthesia types view with Dapper
 * and returning the rows sorted by name inside a success response.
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

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListAnesthesiaTypes;
public class ListAnesthesiaTypesQueryHandler : QueryBase,
    IRequestHandler<ListAnesthesiaTypesQuery, ServiceResponse<List<AnesthesiaType>>>
{
    public ListAnesthesiaTypesQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
    {
    }

    public async Task<ServiceResponse<List<AnesthesiaType>>> Handle(ListAnesthesiaTypesQuery request,
                                                                    CancellationToken cancellationToken)
    {
        // The column aliases Id and Name match the AnesthesiaType properties, which is how Dapper
        // maps each row. A renamed column or property leaves that property at its default value.
        const string sql = @"SELECT M1SysClKey                  AS Id,
       Nome                        AS Name
FROM ViewSTD_TIPOS_ANESTESIAS";

        await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
        // The query takes no parameters, so the request object is never read; sorting is done in
        // memory after the read.
        var list = (await connection.QueryAsync<AnesthesiaType>(sql)).OrderBy(x => x.Name).ToList();

        return ServiceResponse<List<AnesthesiaType>>.Success(list);
    }
}
