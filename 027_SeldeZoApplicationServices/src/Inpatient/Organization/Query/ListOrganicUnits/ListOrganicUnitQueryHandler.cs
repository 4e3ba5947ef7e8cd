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

namespace SeldeZo.Application.Services.Inpatient.Organization.Query.ListOrganicUnits
{
    /// <summary>
    /// Units without an active inpatient area are left out; units and areas are sorted by name.
    /// </summary>
    public class ListOrganicUnitQueryHandler : QueryBase, IRequestHandler<ListOrganicUnitQuery, ServiceResponse<List<OrganicUnit>>>
    {
        private readonly IUserPermissionService userPermissionService;

        public ListOrganicUnitQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponse<List<OrganicUnit>>> Handle(ListOrganicUnitQuery request, CancellationToken cancellationToken)
        {
            // A user with no accessible organization gets an empty success, and the query never
            // runs with an empty IN list.
            var organizationIds = await userPermissionService.UserAccessToOrganizationsAsync(request.UserId);
            if (organizationIds == null || !organizationIds.Any())
            {
                return ServiceResponse<List<OrganicUnit>>.Success(new List<OrganicUnit>());
            }

            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // The rows start from active areas and use inner joins, so a unit is only seen through
            // at least one active area. One row means one area.
            var rows = await connection.QueryAsync<(int UnitId, string UnitName, int OrganizationId, int AreaId, string AreaName)>(
                @"SELECT unit.M1SysClKey, unit.Nome, org.M1SysClKey, area.M1SysClKey, area.Nome
                  FROM ViewCLI_AREAS_INTERNAMENTO area
                  INNER JOIN ViewORG_ESTRUTURA_ORGANICA unit ON unit.Pk = area.Pk_unidade_organica
                  INNER JOIN ViewORG_ORGANIZACOES org ON org.Pk = unit.Pk_organizacao
                  WHERE area.Activa = 1 AND org.M1SysClKey IN @organizationIds",
                new { organizationIds });

            // The key holds the unit's id, name and organization, so all area rows of a unit fall
            // into one group. Units are sorted by name, and areas by name within each unit.
            var units = rows
                .GroupBy(x => (x.UnitId, x.UnitName, x.OrganizationId))
                .OrderBy(x => x.Key.UnitName)
                .Select(x => new OrganicUnit
                {
                    Id = x.Key.UnitId,
                    Name = x.Key.UnitName,
                    OrganizationId = x.Key.OrganizationId,
                    InpatientAreas = x.OrderBy(a => a.AreaName).Select(a => new InpatientArea { Id = a.AreaId, Name = a.AreaName }).ToList()
                })
                .ToList();

            return ServiceResponse<List<OrganicUnit>>.Success(units);
        }
    }
}
