/*
 * Reads the current hemodialysis episode summary for one patient from the database with Dapper and
 * wraps it in a success-or-error response. The handler first queries for the newest
 * movement-history row of the patient's open day-care episodes of type 2. That row is joined with
 * the shift, the movement type and the doctor name. When that newest movement has id 6, a second
 * query on the same connection finds the newest movement from a fixed allowed list and overwrites
 * only the movement id and name. No row at all yields the
 * patient_doesnt_have_open_hemodialysis_episode error.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.DayCareHeaderPatientCurrentSatus;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Enums;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;
using System.Linq;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.GetHemodialysisPatientInformation
{
    /// <summary>
    /// Carries only the patient id, which the handler uses in every filter of both queries.
    /// </summary>
    public class HemodialysisPatientInformationQuery : IRequest<ServiceResponseWithSuccessOrError<HemodialysisPatientInformationResult, HemodialysisPatientInformationErrorCode>>
    {
        public int PatientId { get; }

        public HemodialysisPatientInformationQuery(int patientId)
        {
            PatientId = patientId;
        }
    }

    /// <summary>
    /// Dapper maps columns by name regardless of case, so the StartDate column fills startDate.
    /// </summary>
    public class HemodialysisPatientInformationResult
    {
        public Guid PkEpisode { get; set; }
        public int PatientId { get; set; }
        public int LastMovementId { get; set; }
        public DateTime LastMovementDate { get; set; }
        public string DoctorName { get; set; }
        public DateTime startDate { get; set; }  
        public string ShiftName { get; set; }
        public string MovementName { get; set; }
    }

    /// <summary>
    /// Reads through the GarvaTecConnectionString exposed by QueryBase, which is built from the
    /// injected ConnectionStrings options.
    /// </summary>
    public class HemodialysisPatientInformationQueryHandler : QueryBase, IRequestHandler<HemodialysisPatientInformationQuery, ServiceResponseWithSuccessOrError<HemodialysisPatientInformationResult, HemodialysisPatientInformationErrorCode>>
    {
        public HemodialysisPatientInformationQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponseWithSuccessOrError<HemodialysisPatientInformationResult, HemodialysisPatientInformationErrorCode>> Handle(HemodialysisPatientInformationQuery request, CancellationToken cancellationToken)
        {
            // The connection is left closed, so Dapper opens it for each query and closes it
            // again. Both queries share this one object, and await using disposes it when Handle
            // returns.
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            //BUSCA OS DADOS DO EPISODIO SE O TIPO DE MOVIMENTO NÃO FOR  (ALTA COM INTERNAMENTO)
            var commandText = @"SELECT top 1 sl.PkClinicalEpisode as PkEpisode, ce.PkPatient as PatientId, mt.PkDayCareMovementType as LastMovementId, th.M1SysInsertDate as LastMovementDate 
            ,ds.Name as ShiftName, ce.StartDate StartDate, mt.Name as MovementName, COALESCE(p.Titulo + ' ' + p.Nome_abreviado, p.Nome_abreviado) as DoctorName 
            FROM M1PATIENT.ViewDayCareEpisode sl 
                inner join M1PATIENT.ViewClinicalEpisode ce on ce.Pk = sl.PkClinicalEpisode 
                inner join M1PATIENT.ViewDayCareEpisodeMovementTypeHistory th on th.PkDayCareEpisode = ce.Pk 
                inner join M1ORGANIZATION.ViewDayCareMovementType mt on th.PkDayCareMovementType = mt.Pk and mt.PkOrganization = ce.PkOrganization
                left join(select top 1 psl.PkDialysisShift, psl.PkPatient, psl.PkDayCareEpisode 
                          from M1PATIENT.ViewDayCareEpisodePatientStationLink psl 
                            where psl.PkPatient = @PatientId
                            order by psl.M1SysInsertDate DESC)  sh on sh.PkPatient = ce.PkPatient and sh.PkDayCareEpisode = sl.PkClinicalEpisode 
                left join M1ORGANIZATION.ViewDialysisShift ds on ds.Pk = sh.PkDialysisShift 
                left join ORG_PESSOAS p on p.M1SysClKey = sl.PkPerson 
            where ce.PkPatient = @PatientId and sl.PkDayCareEpisodeType = 2 and ce.EndDate is null 
            ORDER BY th.M1SysInsertDate DESC ";
                        
            // Returns null when there is no open type-2 episode; otherwise the first row, which
            // the ORDER BY makes the newest history entry. ShiftName comes only from the patient's
            // single newest station link, so it is null when that link belongs to another episode.
            // DoctorName falls back to the abbreviated name when the title is NULL, because SQL
            // Server concatenation with NULL gives NULL under default settings.
            var results = await connection.QueryFirstOrDefaultAsync<HemodialysisPatientInformationResult>(commandText, new { request.PatientId });
            // The null-conditional makes a missing row compare as false, so a null result skips
            // this branch and reaches the error at the end. Example: history rows 3 and then 6
            // (the newest) give LastMovementId 6, and the follow-up query then picks 3.
            if(results?.LastMovementId == 6)
            {
                //ARRAY COM OS FILTROS PARA FAZER A PESQUISA DO TIPO DE MOVIMENTO ADEQUADO
                int[] allowMovements = { 1, 2, 3, 4, 5, 7, 8 };

                //PESQUISA O ULTIMO TIPO DO MOVIMENTO DE ACORDO COM OS FITRO ALLOWMOVEMENTS
                commandText = @"SELECT top 1 mt.PkDayCareMovementType as LastMovementId, mt.Name as MovementName
                        FROM M1PATIENT.ViewDayCareEpisode sl
	                        inner join M1PATIENT.ViewClinicalEpisode ce on ce.Pk = sl.PkClinicalEpisode
	                        inner join M1PATIENT.ViewDayCareEpisodeMovementTypeHistory th on th.PkDayCareEpisode = ce.Pk
	                        inner join M1ORGANIZATION.ViewDayCareMovementType mt on th.PkDayCareMovementType = mt.Pk
                        where ce.PkPatient = @PatientId and sl.PkDayCareEpisodeType = 2 and ce.EndDate is null 
	                        and mt.PkDayCareMovementType in @allowMovements
                        ORDER BY th.M1SysInsertDate DESC ";

                // Dapper expands the int array into an IN list of parameters. Only the id and name
                // columns are selected, so the other properties of otherResults keep their
                // defaults and are not copied.
                var otherResults = await connection.QueryFirstOrDefaultAsync<HemodialysisPatientInformationResult>(commandText, new { request.PatientId, allowMovements });
                // If no allowed movement exists, the result keeps movement 6 and its name.
                // LastMovementDate is never replaced, so it keeps the date of the movement-6 row.
                if (otherResults != null)
                {
                    results.MovementName = otherResults.MovementName;
                    results.LastMovementId = otherResults.LastMovementId;
                }
                return ServiceResponseWithSuccessOrError<HemodialysisPatientInformationResult, HemodialysisPatientInformationErrorCode>.Success(results);
            }

            if(results != null)
                return ServiceResponseWithSuccessOrError<HemodialysisPatientInformationResult, HemodialysisPatientInformationErrorCode>.Success(results);

            // Reached only when the first query found no row.
            return ServiceResponseWithSuccessOrError<HemodialysisPatientInformationResult, HemodialysisPatientInformationErrorCode>.Error(
                 new ServiceErrorDetail<HemodialysisPatientInformationErrorCode>(HemodialysisPatientInformationErrorCode.patient_doesnt_have_open_hemodialysis_episode));
        }
    }
}
