/*
 * Reads every person type with one Dapper query, mapping Pk to Id and Nome to Name, sorts the rows
 * by name in memory and returns them as a success. No filter or validation applies, so an empty
 * view gives an empty success list.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListPersonTypes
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

    public class ListPersonTypesQueryHandler : QueryBase, IRequestHandler<ListPersonTypesQuery, ServiceResponse<List<PersonType>>>
    {
        public ListPersonTypesQueryHandler(IOptions<ConnectionStrings> connectionStrings)
           : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<PersonType>>> Handle(ListPersonTypesQuery request, CancellationToken cancellationToken)
        {
            // await using disposes the connection asynchronously when Handle ends, even on
            // failure.
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // The query has no ORDER BY, so the in-memory OrderBy with the culture-sensitive
            // default comparer alone fixes the order.
            var personTypes = (await connection.QueryAsync<PersonType>(
                @"select Pk as Id, Nome as Name from ViewSTD_TIPOS_PESSOAS"
            )).ToList().OrderBy(x => x.Name).ToList();

            return ServiceResponse<List<PersonType>>.Success(personTypes);
        }
    }
}
