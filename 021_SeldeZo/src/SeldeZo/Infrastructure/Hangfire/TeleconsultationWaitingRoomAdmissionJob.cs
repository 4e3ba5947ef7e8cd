/*
 * Sends patients whose teleconsultation is in PATIENT_CONFIRMED state to the waiting room once
 * their appointment start falls within a configurable number of minutes from now. The advance time
 * is read from the definitions service. A single query then joins ORG_MARCACOES_AGENDA,
 * M1PATIENT.Teleconsultation, M1TELECONSULTATION.Teleconsultation and CLI_UTENTES into
 * InsertPatient models. Each row becomes an InsertPatientInWaitingRoomCommand sent through MediatR
 * with the default insert user and the job execution id, and the commands are awaited one after
 * another.
 */
using System;
using API.RecurringJobs;
using Dapper;
using SeldeZo.Application.Services.Scheduling.WaitingRoom.Command.InsertPatientInWaitingRoom;
using SeldeZo.Application.Services.Shared.Definitions.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Definition.Enums;
using MediatR;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace SeldeZo.Infrastructure.Hangfire
{
    [Job(Code = "TeleconsultationWaitingRoomAdmissionJob")]
    public class TeleconsultationWaitingRoomAdmissionJob : RecurrentJobBase
    {
        private readonly IMediator mediator;
        private readonly IDefinitionsService definitionsService;
        private readonly ConnectionStrings connectionStrings;
        private readonly ConstantIdentifiers constantIdentifiers;

        public TeleconsultationWaitingRoomAdmissionJob(
            IMediator mediator,
            IOptions<ConnectionStrings> connectionStringsOptions,
            IDefinitionsService definitionsService,
            IRootApiSettings rootApiSettings)
        {
            this.mediator = mediator;
            this.definitionsService = definitionsService;
            connectionStrings = connectionStringsOptions?.Value ?? throw new ArgumentNullException(nameof(connectionStringsOptions));
            constantIdentifiers = rootApiSettings.ConstantIdentifiers;
        }

        public override async Task Execute(string jobExecutionId)
        {
            // Defaults to 15 when the definition has no value. The query keeps appointments whose
            // oma.Inicio is at or before GETDATE() plus this many minutes, so at 10:00 with 15,
            // every appointment starting by 10:15 is selected, including ones whose start has
            // already passed.
            var advanceTime = await definitionsService.GetDefinitionValue<int?>((int)Definitions.ADVANCE_TIME_TELECONSULTATION) ?? 15;

            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // The column aliases must match InsertPatient property names for Dapper to map them.
            // ScheduleType is 0 when Pk_pessoa is set, 1 when only Pk_equipamento is set, and 2
            // when both are null; ForcedOrder is always 0.
            var scheduleList = await connection.QueryAsync<Models.InsertPatient>(@"SELECT
    case when oma.Pk_pessoa IS NULL then case when oma.Pk_equipamento IS NULL then 2 else 1 end else 0 end AS ScheduleType,
    0                                                                    AS ForcedOrder,
    oma.Pk_agenda                                                        AS SchedulePk,
    oma.M1SysClKey                                                       AS AppointmentId,
    cu.M1SysClKey                                                        AS PatientId
FROM
    dbo.ORG_MARCACOES_AGENDA                           oma
        INNER JOIN M1PATIENT.Teleconsultation          pt ON oma.M1SysClKey = pt.PkAppointment
        INNER JOIN M1TELECONSULTATION.Teleconsultation t ON pt.PkTeleconsultation = t.Pk
        INNER JOIN dbo.CLI_UTENTES                     cu ON oma.Pk_utente = cu.Pk
WHERE
      oma.Pk_estado_presenca_utente IN (1, 100, 101, 104)
  AND t.PkTeleconsultationState = @teleconsultationState
  AND t.PkTeleconsultationType = 1
  AND oma.Inicio <= DATEADD(MINUTE, @advanceTime, GETDATE());", new {advanceTime, teleconsultationState = TeleconsultationState.PATIENT_CONFIRMED});

            // Unlike the other jobs, the value returned by Send is discarded, so an error reported
            // in the result is neither logged nor acted on; only an exception thrown by Send stops
            // the loop.
            foreach (var appointment in scheduleList)
            {
                await mediator.Send(new InsertPatientInWaitingRoomCommand(
                    appointment.ScheduleType,
                    appointment.ForcedOrder,
                    appointment.SchedulePk,
                    appointment.PatientId,
                    appointment.AppointmentId,
                    constantIdentifiers.DefaultInsertUser,
                    jobExecutionId));
            }
        }
    }
}
