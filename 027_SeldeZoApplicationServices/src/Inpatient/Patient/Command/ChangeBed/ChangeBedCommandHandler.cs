using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Inpatient.Patient.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Repositories;
using System;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Patient.Command.ChangeBed
{
    /// <summary>
    /// Moves the patient paired with the app user to another bed of the current stay: the open
    /// location of the stay is closed and a new one opens on the bed, its room and its area, at the
    /// same instant and in one transaction.
    /// </summary>
    public class ChangeBedCommandHandler : QueryBase, IRequestHandler<ChangeBedCommand, ServiceResponse>
    {
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
        private readonly IPatientInternmentService patientInternmentService;

        public ChangeBedCommandHandler(IOptions<ConnectionStrings> connectionStrings,
            IAppUserPatientsObsoleteRepository appUserPatientsRepository,
            IPatientInternmentService patientInternmentService) : base(connectionStrings)
        {
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.patientInternmentService = patientInternmentService;
        }

        public async Task<ServiceResponse> Handle(ChangeBedCommand request, CancellationToken cancellationToken)
        {
            // The app user must be paired with a patient; otherwise the result is invalid_patient,
            // keyed by the app user id.
            var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);
            if (appUserPatient == null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(ChangeBedCommandErrorCode.invalid_patient, request.AppUserId.ToString()));
            }

            (Guid? pkInternmentEpisode, int? pkOrganization) = await patientInternmentService.GetPatientInternmentOrganizationInfo(appUserPatient.PatientId);
            // A patient with no current stay gets patient_is_not_hospitalized, keyed by the
            // patient id. No location is touched in that case.
            if (!pkInternmentEpisode.HasValue)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(ChangeBedCommandErrorCode.patient_is_not_hospitalized, appUserPatient.PatientId.ToString()));
            }

            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // COUNT(1) is read as a bool, so any count above 0 means true. Both the bed and its
            // room must be active.
            var bedExists = await connection.ExecuteScalarAsync<bool>(
                @"SELECT COUNT(1) FROM ViewCLI_CAMAS_INTERNAMENTO bed
                  INNER JOIN ViewCLI_SALAS_INTERNAMENTO room ON room.Pk = bed.Pk_sala
                  WHERE bed.M1SysClKey = @bedId AND bed.Activa = 1 AND room.Activa = 1",
                new { bedId = request.BedId });
            if (!bedExists)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(ChangeBedCommandErrorCode.invalid_bed, request.BedId.ToString()));
            }

            // BeginTransaction needs an open connection. The bed check above runs before this and
            // outside the transaction.
            await connection.OpenAsync(cancellationToken);
            await using var transaction = connection.BeginTransaction();

            // One timestamp serves both statements, so the old location ends at exactly the
            // instant the new one starts. DateTime.Now is the application server's local time, not
            // the database clock.
            var now = DateTime.Now;
            // Every open location of the stay is closed. When none is open, no row changes and the
            // insert still runs.
            await connection.ExecuteAsync(
                @"UPDATE CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS SET Data_fim = @now
                  WHERE Pk_internamento = @pkInternmentEpisode AND Data_fim IS NULL",
                new { now, pkInternmentEpisode }, transaction);

            // Area and room come from the bed's own room, so the new location always agrees with
            // the bed. The row is built in SQL from the bed id, not from values held in memory.
            await connection.ExecuteAsync(
                @"INSERT INTO CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS (Pk, Pk_internamento, Pk_area_internamento, Pk_sala_internamento, Pk_cama_internamento, Data_inicio)
                  SELECT NEWID(), @pkInternmentEpisode, room.Pk_area_internamento, room.Pk, bed.Pk, @now
                  FROM ViewCLI_CAMAS_INTERNAMENTO bed
                  INNER JOIN ViewCLI_SALAS_INTERNAMENTO room ON room.Pk = bed.Pk_sala
                  WHERE bed.M1SysClKey = @bedId",
                new { now, pkInternmentEpisode, bedId = request.BedId }, transaction);

            // Both statements become visible together here. Disposing an uncommitted
            // SqlTransaction rolls it back, so an exception before this point leaves the old
            // location open.
            await transaction.CommitAsync(cancellationToken);

            return ServiceResponse.Success();
        }
    }
}
