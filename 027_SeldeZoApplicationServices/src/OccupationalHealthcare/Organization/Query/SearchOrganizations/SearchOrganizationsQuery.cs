/*
 * Lists organizations from ORG_ORGANIZACOES with Dapper over a fresh SQL connection. Only rows
 * whose Tipo_organizacao and Sup equal the two literals assigned by
 * CreateOrganizationCommandHandler are returned, optionally narrowed to one code. M1SysClKey is
 * returned as Id, which matches the int id that the cost-center and establishment handlers take.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.OccupationalHealthcare.Organization.Query.SearchOrganizations
{
    public class SearchOrganizationsQuery : IRequest<ServiceResponse<List<Domain.OccupationalHealthcare.Models.Organization>>>
    {
        public SearchOrganizationsQuery(string organizationCode)
        {
            OrganizationCode = organizationCode;
        }

        public string OrganizationCode { get; }
    }

    public class SearchOrganizationsQueryHandler : QueryBase, IRequestHandler<SearchOrganizationsQuery, ServiceResponse<List<Domain.OccupationalHealthcare.Models.Organization>>>
    {
        public SearchOrganizationsQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<Domain.OccupationalHealthcare.Models.Organization>>> Handle(SearchOrganizationsQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new System.Data.SqlClient.SqlConnection(connectionStrings.GarvaTecConnectionString);
            {
                // There is no join here, so the aliases map directly onto Organization's Id, Name
                // and Code.
                var sql = new StringBuilder(@"SELECT M1SysClKey AS Id,
       Nome       AS Name,
       Codigo     AS Code
FROM ORG_ORGANIZACOES
WHERE Tipo_organizacao = '5744CA33-C20C-4323-905A-4BDAC79557AB'
  AND Sup = '5C0AC868-405D-4CDC-934F-48DDE62DA19E'");
                // A null or empty code returns every organization that passes the fixed filters; a
                // code adds one more AND test on Codigo.
                if (!string.IsNullOrEmpty(request.OrganizationCode))
                {
                    sql.Append(@"
  AND Codigo = @organizationCode");
                }

                // An unmatched code gives an empty list, which is still wrapped as success rather
                // than an error.
                var result = await connection.QueryAsync<Domain.OccupationalHealthcare.Models.Organization>(sql.ToString(), new {organizationCode = request.OrganizationCode});

                return ServiceResponse<List<Domain.OccupationalHealthcare.Models.Organization>>.Success(result.ToList());
            }
        }
    }
}
