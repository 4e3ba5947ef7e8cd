/*
 * Answers ListRegistrationTypesQuery by reading every row of a database view through Dapper and
 * returning the rows as RegistrationType objects sorted by Name. The connection string comes from
 * the connectionStrings settings handed to QueryBase. Each call opens its own connection, which is
 * disposed when the method returns. The request carries no filters, so every call returns the full
 * list.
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

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListRegistrationTypes
{
    public class ListRegistrationTypesQueryHandler : QueryBase, IRequestHandler<ListRegistrationTypesQuery, ServiceResponse<List<RegistrationType>>>
    {
        public ListRegistrationTypesQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<RegistrationType>>> Handle(ListRegistrationTypesQuery request, CancellationToken cancellationToken)
        {
            using (SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
            {

            #region BNU Info
            {
                // Columns are aliased to Id, Name and Code so Dapper can map them onto the
                // RegistrationType properties by name.
                string sql = @"SELECT Id = otiu.Pk
                                                                                    , Name = otiu.Nome
                                                                                    , Code = otiu.Codigo
                                                                                    FROM dbo.ViewORG_TIPOS_INSCRICOES_UTENTES otiu
                                                                                    ";

                var result = (await connection.QueryAsync<RegistrationType>(sql: sql)).ToList();

                // Sorting happens in memory with the default string comparer, so any order the
                // view returns is discarded. An empty view still gives an empty list, returned as
                // Success.
                var ordered = result.OrderBy(x => x.Name).ToList();

                    return ServiceResponse<List<RegistrationType>>.Success(ordered);             
            }
            #endregion           
            }
        }
    }
}
