/*
 * Answers ListClinicalProcedureLateralitiesQuery by reading every laterality from a view with
 * Dapper and returning the rows sorted by name in a success response.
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

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedureLateralities;
public class ListClinicalProcedureLateralitiesQueryHandler : QueryBase,
    IRequestHandler<ListClinicalProcedureLateralitiesQuery, ServiceResponse<List<Laterality>>>
{
    public ListClinicalProcedureLateralitiesQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(
        connectionStrings)
    {
    }

    public async Task<ServiceResponse<List<Laterality>>> Handle(ListClinicalProcedureLateralitiesQuery request,
                                                                CancellationToken cancellationToken)
    {
        await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
        // Pk is aliased to Id, a byte property, so the view's keys have to fit in 0 to 255 for the
        // row mapping to succeed.
        var list = (await connection.QueryAsync<Laterality>(@"SELECT Pk AS Id, Nome AS Name
FROM ViewSTD_LADOS_ACTOS_CLINICOS")).OrderBy(x => x.Name).ToList();
        return ServiceResponse<List<Laterality>>.Success(list);
    }
}
