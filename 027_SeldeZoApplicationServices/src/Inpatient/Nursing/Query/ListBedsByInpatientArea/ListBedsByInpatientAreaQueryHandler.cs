/*
 * Lists the active beds in active rooms of one inpatient area, sorted by name. The area is first
 * mapped to its organization and the user's access is checked. Only after that is the bed query
 * run on the same connection, which is disposed when Handle returns.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListBedsByInpatientArea
{
    public class ListBedsByInpatientAreaQueryHandler : QueryBase, IRequestHandler<ListBedsByInpatientAreaQuery, ServiceResponseWithSuccessOrError<List<ListBedsByInpatientArea>, ListBedsByInpatientAreaQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;

        public ListBedsByInpatientAreaQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<ListBedsByInpatientArea>, ListBedsByInpatientAreaQueryErrorCode>> Handle(ListBedsByInpatientAreaQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            
            // If the area id matches no row, the organization key is 0, and the permission service
            // is asked about organization 0.
            int organizationId = await connection.QueryFirstOrDefaultAsync<int>("SELECT org.M1SysClKey " +
                                                                                "FROM ViewCLI_AREAS_INTERNAMENTO ar " +
                                                                                "INNER JOIN ViewORG_ESTRUTURA_ORGANICA est ON est.Pk = ar.Pk_unidade_organica " +
                                                                                "INNER JOIN ViewORG_ORGANIZACOES org ON org.Pk = est.Pk_organizacao " +
                                                                                "WHERE ar.M1SysClKey = @areaId", 
                                                                                new { areaId = request.InpatientAreaId });

            // Denied access returns invalid_inpatient_area_id and stops before any bed is read.
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, organizationId))
                return ServiceResponseWithSuccessOrError<List<ListBedsByInpatientArea>, ListBedsByInpatientAreaQueryErrorCode>.Error(new ServiceErrorDetail<ListBedsByInpatientAreaQueryErrorCode>(ListBedsByInpatientAreaQueryErrorCode.invalid_inpatient_area_id));

            // Only beds that are active and sit in an active room of the requested area are listed.
            var beds = await connection.QueryAsync<ListBedsByInpatientArea>(@"
                SELECT Id = bed.m1sysclkey,
                        NAME = bed.descricao,
                        Code = room.m1sysclkey
                FROM   viewcli_camas_internamento bed
                        INNER JOIN viewcli_salas_internamento room
                                ON bed.pk_sala = room.pk
                WHERE  bed.activa = 1
                        AND room.activa = 1
                        AND room.pk_area_internamento = (SELECT pk FROM viewcli_areas_internamento WHERE m1sysclkey = @inpatientAreaId)", new
            {
                inpatientAreaId = request.InpatientAreaId
            });

            // Sorting happens in memory with the default string comparer, so the SQL needs no
            // ORDER BY. Code carries the room key rather than a bed number. An unknown area makes
            // the subquery NULL, so the list is empty but still a success.
            return ServiceResponseWithSuccessOrError<List<ListBedsByInpatientArea>, ListBedsByInpatientAreaQueryErrorCode>.Success(beds.OrderBy(n => n.Name).ToList());
        }
    }
}
