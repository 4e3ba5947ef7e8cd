/*
 * Lists the hemodialysis day-care episodes of one organization that are still open, for a user
 * with access to that organization. After the access check, one SQL query returns each open
 * episode with its patient, station placement, shift, doctor and latest movement. The rows are
 * then sorted by area and patient name before being returned.
 */
using MediatR;
using API.Services.Responses;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Data.SqlClient;
using SeldeZo.Application.Services.Helpers;
using Microsoft.Extensions.Options;
using SeldeZo.CrossCutting.Settings;
using Dapper;
using System.Linq;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.ListCurrentPatients
{
    public class ListCurrentPatientsQueryHandler : QueryBase, IRequestHandler<ListCurrentPatientsQuery, ServiceResponseWithSuccessOrError<List<ListCurrentPatientsResult>, ListCurrentPatientsErrorCode>>
    {

        public IUserPermissionService UserPermissionService { get; }
        public IValidationOfExistenceService ValidationOfExistenceService { get; }

        public ListCurrentPatientsQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService, IValidationOfExistenceService validationOfExistenceService) : base(connectionStrings)
        {
            UserPermissionService = userPermissionService;
            ValidationOfExistenceService = validationOfExistenceService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<ListCurrentPatientsResult>, ListCurrentPatientsErrorCode>> Handle(ListCurrentPatientsQuery request, CancellationToken cancellationToken)
        {

            // No other validation follows. An accessible organization without open episodes yields
            // a successful empty list.
            if (!await UserPermissionService.UserHasAccessToOrganizationAsync(request.userId, request.organizationId))
            {
                return ServiceResponseWithSuccessOrError<List<ListCurrentPatientsResult>, ListCurrentPatientsErrorCode>.Error(
                    new ServiceErrorDetail<ListCurrentPatientsErrorCode>(ListCurrentPatientsErrorCode.invalid_organization));
            }

            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // Current means both the clinical episode and the station link have no EndDate. There
            // is no row_number here, unlike the all-patients query, so an episode with several
            // open station links yields one row per link. Latest movement and doctor name are
            // built the same way as in the all-patients query.
            var sql = @"
                SELECT sl.PkClinicalEpisode as PkEpisode, ce.PkPatient as PatientId, ut.Pk as PkPatient, ut.Data_n as DateOfBirth, ds.Name as ShiftName, ds.Pk as ShiftId, ce.StartDate StartDate 
                ,(select top 1 mt.Name
		            from M1PATIENT.ViewDayCareEpisodeMovementTypeHistory mth
                    INNER JOIN M1ORGANIZATION.ViewDayCareMovementType mt on mth.PkDayCareMovementType = mt.Pk
                    where mth.PkDayCareEpisode = ce.Pk
                    order by mth.M1SysInsertDate desc) as MovementName
                , COALESCE(p.Titulo + ' ' + p.Nome_abreviado, p.Nome_abreviado) as DoctorName
                ,area.name as AreaName, room.Name as RoomName, station.Name as StationName, psl.PkOrganicUnit AS OrganicUnitId,
                (select top 1 mt.EndResult
                from M1PATIENT.ViewDayCareEpisodeMovementTypeHistory mth
                INNER JOIN M1ORGANIZATION.ViewDayCareMovementType mt on mth.PkDayCareMovementType = mt.Pk
                where mth.PkDayCareEpisode = ce.Pk
                order by mth.M1SysInsertDate desc) EndResult
                ,ut.Nome as PatientName, ut.Np as ProcessNumber, ut.Num_nacional as NationalHealthServiceNumber
                ,sl.PkPerson as PersonId, ce.EndDate
                FROM M1PATIENT.DayCareEpisode sl 
                    INNER JOIN M1PATIENT.ViewClinicalEpisode ce on ce.Pk = sl.PkClinicalEpisode 
                    INNER JOIN CLI_UTENTES ut on ut.M1SysClKey = ce.PkPatient
                    INNER JOIN M1PATIENT.ViewDayCareEpisodePatientStationLink psl on psl.PkDayCareEpisode = sl.PkClinicalEpisode 
                    LEFT JOIN M1ORGANIZATION.DayCareEpisodeArea area on area.Pk = psl.PkDayCareEpisodeArea
                    LEFT JOIN M1ORGANIZATION.DayCareEpisodeRoom room on room.Pk = psl.PkDayCareEpisodeRoom
                    LEFT JOIN M1ORGANIZATION.DayCareEpisodeStation station on station.Pk = psl.PkDayCareEpisodeStation
                    LEFT JOIN M1ORGANIZATION.ViewDialysisShift ds on ds.Pk = psl.PkDialysisShift 
	                    LEFT JOIN ORG_PESSOAS p on p.M1SysClKey = sl.PkPerson 
                where sl.PkDayCareEpisodeType = 2 AND ce.EndDate IS NULL AND psl.EndDate IS NULL AND ce.PkOrganization = @organizationId
            ";

            // Only the organization is passed and there is no date filter, so the result size
            // depends only on how many episodes are open.
            var result = await connection.QueryAsync<ListCurrentPatientsResult>(sql, new
            {
                organizationId = request.organizationId
            });

            // Null area names sort before the others, and the patient name breaks ties within an
            // area.
            return ServiceResponseWithSuccessOrError<List<ListCurrentPatientsResult>, ListCurrentPatientsErrorCode>.
                Success(result.OrderBy(r => r.AreaName).ThenBy(x => x.PatientName).ToList(), null);
        }
    }
}
