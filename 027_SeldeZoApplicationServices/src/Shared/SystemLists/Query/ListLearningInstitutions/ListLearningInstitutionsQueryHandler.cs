/*
 * Loads all learning institutions from the database with Dapper, mapping Pk to Id and Nome to
 * Name, sorts them by name in memory and returns a success. No filter is applied, so the reply
 * holds every row the view exposes.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListLearningInstitutions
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

    public class ListLearningInstitutionsQueryHandler : QueryBase, IRequestHandler<ListLearningInstitutionsQuery, ServiceResponse<List<LearningInstitution>>>
    {
        public ListLearningInstitutionsQueryHandler(IOptions<ConnectionStrings> connectionStrings)
           : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<LearningInstitution>>> Handle(ListLearningInstitutionsQuery request, CancellationToken cancellationToken)
        {
            // await using disposes the connection asynchronously once Handle finishes or fails.
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // Sorting by name uses the default culture-sensitive comparer after the read; an empty
            // view gives an empty success list.
            var learningInstitutions = (await connection.QueryAsync<LearningInstitution>(
                 @"select Pk as Id, Nome as Name from ViewSTD_UNIVERSIDADES_LICENCIATURA_PESSOAS"
            )).ToList().OrderBy(x => x.Name).ToList();

            return ServiceResponse<List<LearningInstitution>>.Success(learningInstitutions);
        }
    }
}
