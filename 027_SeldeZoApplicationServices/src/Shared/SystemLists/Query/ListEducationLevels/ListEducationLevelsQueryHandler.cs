/*
 * Reads all education levels with Dapper, mapping Pk, Nome and Codigo to Id, Name and Code, sorts
 * them by name in memory and returns them as a success. An empty view yields an empty success
 * list.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListEducationLevels
{
    using API.Services.Responses;
    using Dapper;
    using SeldeZo.Application.Services.Helpers;
    using SeldeZo.CrossCutting.Settings;
    using MediatR;
    using Microsoft.Extensions.Options;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    public class ListEducationLevelsQueryHandler : QueryBase, IRequestHandler<ListEducationLevelsQuery, ServiceResponse<List<EducationLevel>>>
    {
        public ListEducationLevelsQueryHandler(IOptions<ConnectionStrings> connectionStrings)
           : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<EducationLevel>>> Handle(ListEducationLevelsQuery request, CancellationToken cancellationToken)
        {
            // await using disposes the connection asynchronously when Handle ends, even if the
            // query throws.
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // Sorting happens after the read, using the default culture-sensitive string comparer,
            // so the order can differ from what a SQL ORDER BY under the database collation would
            // give; null names sort first.
            var educationLevels = (await connection.QueryAsync<EducationLevel>(
                 @"select Pk as Id, Nome as Name,Codigo as Code from ViewSTD_ESCOLARIDADE"
            )).ToList().OrderBy(x => x.Name).ToList();

            return ServiceResponse<List<EducationLevel>>.Success(educationLevels);
        }
    }
}
