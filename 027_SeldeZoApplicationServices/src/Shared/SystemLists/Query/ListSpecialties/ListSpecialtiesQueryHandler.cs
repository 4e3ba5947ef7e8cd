/*
 * Answers ListSpecialtiesQuery by running one fixed SELECT against a specialty view with Dapper
 * and returning the rows as Specialty objects ordered by Name. The connection uses the connection
 * string held by QueryBase and is disposed asynchronously when the method ends.
 */
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListSpecialties
{
    public class ListSpecialtiesQueryHandler : QueryBase, IRequestHandler<ListSpecialtiesQuery, ServiceResponse<List<Specialty>>>
    {
        public ListSpecialtiesQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<Specialty>>> Handle(ListSpecialtiesQuery request, CancellationToken cancellationToken)
        {
            await using (SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
            {

            #region BNU Info
            {
                // The aliases Id and Name let Dapper map the view's columns onto Specialty by
                // property name.
                string sql = @"select M1SysClKey as Id, Nome as Name from ViewSTD_ESPECIALIDADES";

                var result = await connection.QueryAsync<Specialty>(sql: sql);

                // OrderBy works directly on the Dapper sequence and ToList materializes the sorted
                // result. Names compare with the current culture, and rows with a null Name come
                // first.
                var ordered = result.OrderBy(x => x.Name).ToList();      

                    return ServiceResponse<List<Specialty>>.Success(ordered);             
            }
            #endregion           
            }
        }
    }
}
