using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.GetInpatientAreasByOrganization
{
    /// <summary>
    /// An unknown organization gives invalid_organization; the areas are sorted by unit, then by
    /// name.
    /// </summary>
    public class GetInpatientAreasByOrganizationQueryHandler : QueryBase, IRequestHandler<GetInpatientAreasByOrganizationQuery, ServiceResponse<List<InpatientArea>>>
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;

        public GetInpatientAreasByOrganizationQueryHandler(IOptions<ConnectionStrings> connectionStrings, IValidationOfExistenceService validationOfExistenceService) : base(connectionStrings)
        {
            this.validationOfExistenceService = validationOfExistenceService;
        }

        public async Task<ServiceResponse<List<InpatientArea>>> Handle(GetInpatientAreasByOrganizationQuery request, CancellationToken cancellationToken)
        {
            // The existence check comes first, so an unknown organization gives an error. A known
            // organization with no active area gives an empty success.
            if (!await validationOfExistenceService.OrganizationExistsAsync(request.OrganizationId))
            {
                return ServiceResponse<List<InpatientArea>>.Error(new ServiceErrorDetail(GetInpatientAreasByOrganizationQueryErrorCode.invalid_organization, request.OrganizationId.ToString()));
            }

            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // Only active areas are read. The organization is matched on M1SysClKey, while the
            // joins between area, unit and organization go through Pk.
            var areas = await connection.QueryAsync<InpatientArea>(
                @"SELECT area.M1SysClKey Id, area.Nome Name, unit.M1SysClKey OrganicUnitId, unit.Nome OrganicUnitName
                  FROM ViewCLI_AREAS_INTERNAMENTO area
                  INNER JOIN ViewORG_ESTRUTURA_ORGANICA unit ON unit.Pk = area.Pk_unidade_organica
                  INNER JOIN ViewORG_ORGANIZACOES org ON org.Pk = unit.Pk_organizacao
                  WHERE area.Activa = 1 AND org.M1SysClKey = @organizationId",
                new { organizationId = request.OrganizationId });

            // The sort runs in memory. The SQL has no ORDER BY, so the order of the returned rows
            // counts for nothing.
            return ServiceResponse<List<InpatientArea>>.Success(areas.OrderBy(x => x.OrganicUnitName).ThenBy(x => x.Name).ToList());
        }
    }
}
