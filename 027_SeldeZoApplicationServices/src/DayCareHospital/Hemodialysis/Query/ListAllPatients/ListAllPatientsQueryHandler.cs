/*
 * Lists every hemodialysis day-care episode of one organization that started within a date range.
 * The user must have access to the organization and the range must not be reversed; each failure
 * returns its own error code before any database work. The SQL joins each episode to its patient,
 * its newest station link, its doctor and its latest movement. The rows are then sorted by area
 * and patient name in memory.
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

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.ListAllPatients
{
    public class ListAllPatientsQueryHandler : QueryBase, IRequestHandler<ListAllPatientsQuery, ServiceResponseWithSuccessOrError<List<ListAllPatientsResult>, ListAllPatientsErrorCode>>
    {

        public IUserPermissionService UserPermissionService { get; }
        public IValidationOfExistenceService ValidationOfExistenceService { get; }

        public ListAllPatientsQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService, IValidationOfExistenceService validationOfExistenceService) : base(connectionStrings)
        {
            UserPermissionService = userPermissionService;
            ValidationOfExistenceService = validationOfExistenceService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<ListAllPatientsResult>, ListAllPatientsErrorCode>> Handle(ListAllPatientsQuery request, CancellationToken cancellationToken)
        {
            // Organization access is checked first, so a user without access gets
            // invalid_organization even when the dates are also wrong.
            if (!await UserPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.OrganizationId))
            {
                return ServiceResponseWithSuccessOrError<List<ListAllPatientsResult>, ListAllPatientsErrorCode>.Error(
                    new ServiceErrorDetail<ListAllPatientsErrorCode>(ListAllPatientsErrorCode.invalid_organization));
            }

            // Equal start and end pass this check. After the one-day shift they select the
            // episodes that start within the 24 hours from StartDate.
            if (request.StartDate > request.EndDate)
            {
                return ServiceResponseWithSuccessOrError<List<ListAllPatientsResult>, ListAllPatientsErrorCode>.Error(
                    new ServiceErrorDetail<ListAllPatientsErrorCode>(ListAllPatientsErrorCode.invalid_startDate));
            }

            // The end is moved to the next day so that the SQL `< @endDate` covers all of the last
            // day. For example, an EndDate of 2020-01-10 00:00 becomes 2020-01-11, so an episode
            // starting at 2020-01-10 18:00 is still included. This change is made on the request
            // object itself.
            request.EndDate = request.EndDate.AddDays(1);

            // The connection is disposed asynchronously when Handle returns or throws.
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // row_number keeps only the newest station link of each episode, so each episode
            // yields one row even after it has been moved. An episode is included if it starts on
            // or after startDate and before the shifted endDate, whether it is closed or still open.
            var sql = @"
                        SELECT ce.PkOrganization, sl.PkClinicalEpisode as PkEpisode, ce.PkPatient as PatientId, ut.Pk as PkPatient, ut.Data_n as DateOfBirth, ce.StartDate StartDate
                        , 
                        (	select top 1 mt.Name
	                        from M1PATIENT.ViewDayCareEpisodeMovementTypeHistory mth
		                        INNER JOIN M1ORGANIZATION.ViewDayCareMovementType mt on mth.PkDayCareMovementType = mt.Pk
	                        where mth.PkDayCareEpisode = ce.Pk order by mth.M1SysInsertDate desc) as MovementName, 

                        COALESCE(p.Titulo + ' ' + p.Nome_abreviado, p.Nome_abreviado) as DoctorName,
                        (	select top 1 mt.EndResult
	                        from M1PATIENT.ViewDayCareEpisodeMovementTypeHistory mth
		                        INNER JOIN M1ORGANIZATION.ViewDayCareMovementType mt on mth.PkDayCareMovementType = mt.Pk
	                        where mth.PkDayCareEpisode = ce.Pk order by mth.M1SysInsertDate desc) EndResult, 

                        ut.Nome as PatientName, ut.Np as ProcessNumber, 
                        ut.Num_nacional as NationalHealthServiceNumber, sl.PkPerson as PersonId, ce.EndDate,
                        psl.PkDayCareEpisode, psl.AreaName, psl.RoomName, psl.StationName, psl.ShiftName, psl.ShiftId, psl.OrganicUnitId
                        FROM M1PATIENT.DayCareEpisode sl
                        INNER JOIN M1PATIENT.ViewClinicalEpisode ce on ce.Pk = sl.PkClinicalEpisode
                        INNER JOIN CLI_UTENTES ut on ut.M1SysClKey = ce.PkPatient
                        Inner Join (select row_number() over (partition by psl.PkDayCareEpisode order by psl.StartDate DESC) as rowNumber,  psl.PkDayCareEpisode, area.name as AreaName, room.Name as RoomName, station.Name as StationName, ds.Name as ShiftName, ds.Pk as ShiftId, psl.PkOrganicUnit AS OrganicUnitId
                        from M1PATIENT.ViewDayCareEpisodePatientStationLink psl 
	                        LEFT JOIN M1ORGANIZATION.ViewDayCareEpisodeArea area on area.Pk = psl.PkDayCareEpisodeArea
	                        LEFT JOIN M1ORGANIZATION.ViewDayCareEpisodeRoom room on room.Pk = psl.PkDayCareEpisodeRoom
	                        LEFT JOIN M1ORGANIZATION.ViewDayCareEpisodeStation station on station.Pk = psl.PkDayCareEpisodeStation
	                        LEFT JOIN M1ORGANIZATION.ViewDialysisShift ds on ds.Pk = psl.PkDialysisShift
                        ) psl on psl.PkDayCareEpisode = ce.Pk and psl.rowNumber = 1 

                        LEFT JOIN ORG_PESSOAS p on p.M1SysClKey = sl.PkPerson
                        where sl.PkDayCareEpisodeType = 2 AND ce.PkOrganization = @organizationId
                                AND ce.StartDate >= @startDate AND ce.StartDate < @endDate
                        order by psl.AreaName ASC
            ";

            // MovementName and EndResult each come from the newest movement-history row by insert
            // date, and are null when there is none. DoctorName is the title plus the short name,
            // or only the short name when the title is null, because adding null in SQL yields
            // null. The inner join on the station link drops episodes without any link. Dapper
            // maps by alias, and columns without a matching property, such as PkOrganization, are
            // ignored.
            var result = await connection.QueryAsync<ListAllPatientsResult>(sql, new
            {
                organizationId = request.OrganizationId,
                startDate = request.StartDate,
                endDate = request.EndDate
            });



            // This in-memory sort replaces the SQL order. Null area names sort first, and the
            // patient name orders the rows within one area.
            return ServiceResponseWithSuccessOrError<List<ListAllPatientsResult>, ListAllPatientsErrorCode>.
                Success(result.OrderBy(r => r.AreaName).ThenBy(x => x.PatientName).ToList(), null);
        }
    }
}
