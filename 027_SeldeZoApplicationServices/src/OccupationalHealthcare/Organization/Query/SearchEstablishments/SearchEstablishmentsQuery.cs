/*
 * Lists an organization's establishments with Dapper over a fresh SQL connection, reading
 * ViewORG_ESTABELECIMENTOS joined to ViewORG_ORGANIZACOES. The caller's int organization id is
 * matched on M1SysClKey and reaches establishment rows through the join on Pk_organizacao. An
 * optional code narrows the result to one establishment, and aliases map columns onto
 * OrganizationEstablishment properties.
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

namespace SeldeZo.Application.Services.OccupationalHealthcare.Organization.Query.SearchEstablishments
{
    public class SearchEstablishmentsQuery : IRequest<ServiceResponse<List<Domain.OccupationalHealthcare.Models.OrganizationEstablishment>>>
    {
        public SearchEstablishmentsQuery(int organizationId, string code)
        {
            OrganizationId = organizationId;
            Code = code;
        }

        public int OrganizationId { get; }
        public string Code { get; }
    }

    public class SearchEstablishmentsQueryHandler : QueryBase, IRequestHandler<SearchEstablishmentsQuery, ServiceResponse<List<Domain.OccupationalHealthcare.Models.OrganizationEstablishment>>>
    {
        public SearchEstablishmentsQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<Domain.OccupationalHealthcare.Models.OrganizationEstablishment>>> Handle(SearchEstablishmentsQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new System.Data.SqlClient.SqlConnection(connectionStrings.GarvaTecConnectionString);
            {
                // The alias occo names the establishments view here. The organization filter is
                // always present, so an id matching no organization returns an empty list.
                var sql = new StringBuilder(@"SELECT oo.M1SysClKey AS OrganizationId,
       occo.Pk,
       occo.Nome     AS Name,
       occo.Codigo   AS Code
FROM ViewORG_ESTABELECIMENTOS occo
         INNER JOIN ViewORG_ORGANIZACOES OO ON occo.Pk_organizacao = OO.Pk
WHERE oo.M1SysClKey = @organizationId");
                // A null or empty code keeps every establishment of the organization. A code such
                // as "E1" appends occo.Codigo = @code.
                if (!string.IsNullOrEmpty(request.Code))
                {
                    sql.Append(" AND occo.Codigo = @code");
                }

                // Both values always go as Dapper parameters, but @code is referenced only when
                // its clause was appended.
                var result =
                    await connection.QueryAsync<Domain.OccupationalHealthcare.Models.OrganizationEstablishment>(sql.ToString(),
                        new {organizationId = request.OrganizationId, code = request.Code});

                return ServiceResponse<List<Domain.OccupationalHealthcare.Models.OrganizationEstablishment>>.Success(result.ToList());
            }
        }
    }
}
