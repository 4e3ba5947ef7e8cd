/*
 * Lists an organization's cost centers with Dapper over a fresh SQL connection, reading
 * ViewORG_CENTROS_CUSTO_ORGANIZACAO joined to ViewORG_ORGANIZACOES. The caller gives the
 * organization's int M1SysClKey, and the join on Pk_organizacao translates it into the
 * organization's Pk to match cost-center rows. The result may be narrowed to one code, and aliases
 * map columns onto OrganizationCostCenter properties.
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

namespace SeldeZo.Application.Services.OccupationalHealthcare.Organization.Query.SearchCostCenters
{
    public class SearchCostCentersQuery : IRequest<ServiceResponse<List<Domain.OccupationalHealthcare.Models.OrganizationCostCenter>>>
    {
        public SearchCostCentersQuery(int organizationId, string costCenterCode)
        {
            OrganizationId = organizationId;
            CostCenterCode = costCenterCode;
        }

        public int OrganizationId { get; }
        public string CostCenterCode { get; }
    }

    public class SearchCostCentersQueryHandler : QueryBase, IRequestHandler<SearchCostCentersQuery, ServiceResponse<List<Domain.OccupationalHealthcare.Models.OrganizationCostCenter>>>
    {
        public SearchCostCentersQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<Domain.OccupationalHealthcare.Models.OrganizationCostCenter>>> Handle(SearchCostCentersQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new System.Data.SqlClient.SqlConnection(connectionStrings.GarvaTecConnectionString);
            {
                // The organization filter is always present, so the optional code is added with
                // AND. An id matching no organization returns an empty list.
                var sql = new StringBuilder(@"SELECT oo.M1SysClKey AS OrganizationId,
       occo.Pk,
       occo.Nome     AS Name,
       occo.Codigo   AS Code
FROM ViewORG_CENTROS_CUSTO_ORGANIZACAO occo
         INNER JOIN ViewORG_ORGANIZACOES OO ON occo.Pk_organizacao = OO.Pk
WHERE oo.M1SysClKey = @organizationId");
                // A null or empty code keeps every cost center of the organization. A code such as
                // "CC1" appends occo.Codigo = @code.
                if (!string.IsNullOrEmpty(request.CostCenterCode))
                {
                    sql.Append(" AND occo.Codigo = @code");
                }

                // Both values always travel as Dapper parameters, but @code is referenced only
                // when its clause was appended.
                var result =
                    await connection.QueryAsync<Domain.OccupationalHealthcare.Models.OrganizationCostCenter>(sql.ToString(),
                        new {organizationId = request.OrganizationId, code = request.CostCenterCode});

                return ServiceResponse<List<Domain.OccupationalHealthcare.Models.OrganizationCostCenter>>.Success(result.ToList());
            }
        }
    }
}
