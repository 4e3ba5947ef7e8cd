/*
 * Answers the marital-status request with one Dapper query that maps the key, name and code
 * columns onto MaritalStatus and returns them as a success. Unlike several sibling handlers, it
 * sorts in SQL by name, so the order follows the database collation.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListMaritalStatus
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

    public class ListRegistrationTypesQueryHandler : QueryBase, IRequestHandler<ListMaritalStatusQuery, ServiceResponse<List<MaritalStatus>>>
    {
        public ListRegistrationTypesQueryHandler(IOptions<ConnectionStrings> connectionStrings)
           : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<MaritalStatus>>> Handle(ListMaritalStatusQuery request, CancellationToken cancellationToken)
        {
            using var connection = new SqlConnection(GarvaTecConnectionString);

            // The ORDER BY on Nome sets the final order because no in-memory sort follows; an
            // empty view gives an empty success list.
            var registrationTypes = (await connection.QueryAsync<MaritalStatus>(
                 @"SELECT Id = sec.M1SysClKey
                                                                            , Name = Nome
                                                                            , Code = Codigo 
                                                                            FROM dbo.ViewSTD_ESTADOS_CIVIS sec
                                                                            ORDER BY sec.Nome"
            )).ToList();

            return ServiceResponse<List<MaritalStatus>>.Success(registrationTypes);
        }
    }
}
