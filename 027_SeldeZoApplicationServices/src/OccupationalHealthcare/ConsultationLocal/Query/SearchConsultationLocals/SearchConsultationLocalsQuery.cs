/*
 * Lists consultation locals with a Dapper query over a fresh SQL connection. Rows are limited to
 * those carrying the same two fixed keys that CreateConsultationLocalCommandHandler assigns, and
 * optionally to one code. Column aliases map onto ConsultationLocal properties. Through the join,
 * the organization's M1SysClKey becomes OrganizationId, so callers see int ids rather than Pk
 * values.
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

namespace SeldeZo.Application.Services.OccupationalHealthcare.ConsultationLocal.Query.SearchConsultationLocals
{
    public class SearchConsultationLocalsQuery : IRequest<ServiceResponse<List<Domain.OccupationalHealthcare.Models.ConsultationLocal>>>
    {
        public SearchConsultationLocalsQuery(string code)
        {
            Code = code;
        }

        public string Code { get; }
    }

    public class SearchConsultationLocalsQueryHandler : QueryBase, IRequestHandler<SearchConsultationLocalsQuery, ServiceResponse<List<Domain.OccupationalHealthcare.Models.ConsultationLocal>>>
    {
        public SearchConsultationLocalsQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<Domain.OccupationalHealthcare.Models.ConsultationLocal>>> Handle(SearchConsultationLocalsQuery request, CancellationToken cancellationToken)
        {
            // connectionStrings is inherited from QueryBase. The connection is disposed when
            // Handle returns, and Dapper opens it for the query.
            await using var connection = new System.Data.SqlClient.SqlConnection(connectionStrings.GarvaTecConnectionString);
            {
                var sql = new StringBuilder(@"SELECT olo.Nome          AS Name,
       olo.Codigo_local  AS Code,
       olo.Pk            AS Pk,
       olo.M1SysClKey    AS Id,
       olo.Pk_tipo_local AS LocalTypePk,
       oo.M1SysClKey     AS OrganizationId
FROM ORG_LOCAIS_ORGANIZACAO olo
         INNER JOIN ORG_ORGANIZACOES oo ON olo.Pk_organizacao = oo.Pk
WHERE olo.Pk_tipo_local = 'FF49F6E7-D540-4D48-ADDE-3CA37A3BB349'
  AND olo.Pk_especialidade = '4CF590B1-6CAD-4D31-B054-AA1335F77A4C'");
                // A null or empty code adds no filter, so every local matching the fixed keys is
                // returned. A code such as "L01" appends the equality test.
                if (!string.IsNullOrEmpty(request.Code))
                {
                    sql.Append(@"
  AND Codigo_local = @Code");
                }

                // The anonymous object always carries Code, but the SQL refers to it only when the
                // clause was appended. No match yields an empty list, which is still reported as
                // success.
                var result = await connection.QueryAsync<Domain.OccupationalHealthcare.Models.ConsultationLocal>(sql.ToString(), new {Code = request.Code});

                return ServiceResponse<List<Domain.OccupationalHealthcare.Models.ConsultationLocal>>.Success(result.ToList());
            }
        }
    }
}
