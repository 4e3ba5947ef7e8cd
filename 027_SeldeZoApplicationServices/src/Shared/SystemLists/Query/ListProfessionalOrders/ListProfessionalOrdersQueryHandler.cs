/*
 * Answers the professional-order request by reading every row of the professional orders view with
 * Dapper, mapping Pk to Id and Nome to Name, then sorting by name in memory and returning the list
 * as a success. An empty view gives an empty success list rather than an error.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListProfessionalOrders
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

    public class ListProfessionalOrdersQueryHandler : QueryBase, IRequestHandler<ListProfessionalOrdersQuery, ServiceResponse<List<ProfessionalOrder>>>
    {
        public ListProfessionalOrdersQueryHandler(IOptions<ConnectionStrings> connectionStrings)
           : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<ProfessionalOrder>>> Handle(ListProfessionalOrdersQuery request, CancellationToken cancellationToken)
        {
            // await using disposes the connection asynchronously once Handle finishes or throws.
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // Without a SQL ORDER BY, the final order comes only from OrderBy on Name with the
            // default culture-sensitive comparer; rows with equal names keep their read order.
            var professionalOrders = (await connection.QueryAsync<ProfessionalOrder>(
                @"select Pk as Id, Nome as Name from ViewSTD_ORDENS_PROFISSIONAIS"
            )).ToList().OrderBy(x => x.Name).ToList();

            return ServiceResponse<List<ProfessionalOrder>>.Success(professionalOrders);
        }
    }
}
