/*
 * Loads every district row in one Dapper query, maps the grouped code column to Code and the name
 * column to Name, and returns the list as a success. It takes no filter and applies no validation,
 * so an empty view gives an empty success list rather than an error.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListDistricts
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

    public class ListDistrictsQueryHandler : QueryBase, IRequestHandler<ListDistrictsQuery, ServiceResponse<List<District>>>
    {
        public ListDistrictsQueryHandler(IOptions<ConnectionStrings> connectionStrings)
           : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<District>>> Handle(ListDistrictsQuery request, CancellationToken cancellationToken)
        {
            using var connection = new SqlConnection(GarvaTecConnectionString);

            // Ordering uses the Codigo column, not Codigo_agrupado, which feeds Code, so the list
            // is ordered by a column the caller never sees.
            var districts = (await connection.QueryAsync<District>(@"SELECT Code = vcd.Codigo_agrupado
                                                                   , Name = vcd.Nome
                                                                   FROM dbo.ViewCT_DISTRITOS vcd
                                                                   ORDER BY vcd.Codigo"))
                                                                .ToList();

            return ServiceResponse<List<District>>.Success(districts);

        }
    }

}
