/*
 * Lists the beds of one inpatient area that are currently occupied, each with its patient. It
 * resolves the area's organization, checks the user's access, and returns
 * invalid_inpatient_area_id when access is denied. Otherwise one joined query returns a row per
 * current location, which Dapper splits into the bed and its patient.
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

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOccupiedBeds
{
    public class ListOccupiedBedsQueryHandler : QueryBase, IRequestHandler<ListOccupiedBedsQuery, ServiceResponseWithSuccessOrError<List<ListOccupiedBeds>, ListOccupiedBedsQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;
        public ListOccupiedBedsQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<ListOccupiedBeds>, ListOccupiedBedsQueryErrorCode>> Handle(ListOccupiedBedsQuery request, CancellationToken cancellationToken)
        {
            // Shared by the organization lookup and the bed query, and disposed when Handle
            // returns on either path.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Walks from area to organic unit to organization. When no row matches, the result is
            // 0, and that value goes to the permission check.
            int organizationId = await connection.QueryFirstOrDefaultAsync<int>("SELECT org.M1SysClKey " +
                                                                                "FROM ViewCLI_AREAS_INTERNAMENTO ar " +
                                                                                "INNER JOIN ViewORG_ESTRUTURA_ORGANICA est ON est.Pk = ar.Pk_unidade_organica " +
                                                                                "INNER JOIN ViewORG_ORGANIZACOES org ON org.Pk = est.Pk_organizacao " +
                                                                                "WHERE ar.M1SysClKey = @areaId",
                                                                                new { areaId = request.InpatientAreaId });

            // Denied access ends the request here, before any patient data is queried.
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, organizationId))
                return ServiceResponseWithSuccessOrError<List<ListOccupiedBeds>, ListOccupiedBedsQueryErrorCode>.Error(new ServiceErrorDetail<ListOccupiedBedsQueryErrorCode>(ListOccupiedBedsQueryErrorCode.invalid_inpatient_area_id));

            // Only current locations (data_fim NULL) in active areas, rooms and beds count. The
            // stay must have no end or an end still in the future, and must not be marked
            // reservation-only; a NULL flag counts as not reserved. RoomCode is the room number as
            // text, or an empty string when that number is NULL. Because every join is INNER, a
            // location without a bed is not listed, and a bed appears once per current location
            // row.
            string sql = $@"
                                                    SELECT cama.m1sysclkey                              AS Id,
                                                           cama.numero                                  AS Code,
                                                           cama.descricao                               AS Description,
                                                           Isnull(Cast(sala.numero AS VARCHAR(20)), '') AS RoomCode,
                                                           ut.m1sysclkey                                AS Id,
                                                           ut.nome                                      AS NAME,
                                                           ut.data_n                                    AS Birthdate
                                                    FROM   viewcli_localizacoes_utente_durante_internamentos loc
                                                           INNER JOIN viewcli_areas_internamento area
                                                                   ON loc.pk_area_internamento = area.pk
                                                                      AND area.activa = 1
                                                           INNER JOIN viewcli_salas_internamento sala
                                                                   ON loc.pk_sala_internamento = sala.pk
                                                                      AND sala.activa = 1
                                                           INNER JOIN viewcli_camas_internamento cama
                                                                   ON loc.pk_cama_internamento = cama.pk
                                                                      AND cama.activa = 1
                                                           INNER JOIN viewcli_internamentos_utentes ciu
                                                                   ON ciu.pk = loc.pk_internamento
                                                           INNER JOIN viewcli_utentes ut
                                                                   ON ut.pk = ciu.pk_utente
                                                    WHERE  loc.data_fim IS NULL
                                                           AND ( ciu.data_fim IS NULL
                                                                  OR ciu.data_fim > Getdate() )
                                                           AND (ciu.apenas_reservada = 0 
                                                                  OR ciu.apenas_reservada is null)
                                                           AND area.m1sysclkey = @inpatientAreaId";

            // splitOn "Id" makes Dapper split at the second Id column, the patient key. Id through
            // RoomCode fill the bed, and Id, Name and Birthdate fill BedPatient. Renaming either
            // Id alias or reordering the columns changes this split.
            var occupiedBeds = await connection.QueryAsync<ListOccupiedBeds, ListOccupiedBeds.BedPatient, ListOccupiedBeds>(sql,
                    (occupiedBed, bedpatient) =>
                    {
                        occupiedBed.BedPatientInfo = bedpatient;
                        return occupiedBed;
                    }, new { inpatientAreaId = request.InpatientAreaId }, splitOn: "Id");

            // With no ORDER BY, the list keeps the order SQL Server returns. An area with no
            // occupied beds yields an empty list, still reported as success.
            return ServiceResponseWithSuccessOrError<List<ListOccupiedBeds>, ListOccupiedBedsQueryErrorCode>.Success(occupiedBeds.ToList());
        }
    }
}
