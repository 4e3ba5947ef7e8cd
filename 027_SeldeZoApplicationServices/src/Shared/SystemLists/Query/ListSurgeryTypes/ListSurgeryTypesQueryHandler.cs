/*
 * Answers ListSurgeryTypesQuery with every row of the M1LIST surgery type view, mapped to
 * SurgeryType through Dapper and sorted by Name in memory. The connection is built from the
 * connection strings held by QueryBase and disposed asynchronously when Handle returns.
 */
using MediatR;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using API.Services.Responses;
using System.Collections.Generic;
using Microsoft.Extensions.Options;
using SeldeZo.CrossCutting.Settings;
using System.Data.SqlClient;
using SeldeZo.Application.Services.Helpers;
using Dapper;
using System.Data;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListSurgeryTypes
{
    public class ListSurgeryTypesQueryHandler : QueryBase, IRequestHandler<ListSurgeryTypesQuery, ServiceResponse<List<SurgeryType>>>
    {
        public ListSurgeryTypesQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }       
        
        public async Task<ServiceResponse<List<SurgeryType>>> Handle(ListSurgeryTypesQuery request, CancellationToken cancellationToken)
        {
            await using (SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
            {

            #region BNU Info
            {
                // Pk is aliased to Id because Dapper matches result columns to SurgeryType
                // properties by name.
                string sql = @"SELECT Pk AS Id, Name AS Name
FROM M1LIST.ViewSurgeryType";

                var result = (await connection.QueryAsync<SurgeryType>(sql: sql)).ToList();

                // Because sorting follows ToList, a view with no rows still yields an empty list
                // wrapped in Success.
                var ordered=result.OrderBy(x => x.Name).ToList();

                    return ServiceResponse<List<SurgeryType>>.Success(ordered);             
            }
            #endregion           
            }
        }


    }
}
