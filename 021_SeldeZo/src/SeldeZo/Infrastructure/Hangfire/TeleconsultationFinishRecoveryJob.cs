/*
 * Runs two passes over one SQL connection. The first pass finishes each selected teleconsultation
 * through a FinishTeleconsultationCommand. When that succeeds and a date was found, it moves the
 * newest type-8 event of that teleconsultation to the time taken from the appointment's movements.
 * The second pass runs after all the finishes. It deletes waiting-room rows whose appointment's
 * teleconsultation is in state 3 or 4, then closes the gaps this leaves in each room's order
 * numbers.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.FinishTeleconsultation;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SeldeZo.Infrastructure.Hangfire.Models;
using API.RecurringJobs;

namespace SeldeZo.Infrastructure.Hangfire
{
    /// <summary>
    /// Closes stale teleconsultations and then removes finished patients from waiting
    /// rooms.
    /// </summary>
    [Job(Code = "TeleconsultationFinishRecoveryJob")]
    public class TeleconsultationFinishRecoveryJob : RecurrentJobBase
    {
        private readonly IMediator mediator;
        private readonly ILogger<TeleconsultationFinishRecoveryJob> logger;
        private readonly ConnectionStrings connectionStrings;
        private readonly ConstantIdentifiers constantIdentifiers;

        public TeleconsultationFinishRecoveryJob(IMediator mediator, IOptions<ConnectionStrings> connectionStringsOptions,
            ILogger<TeleconsultationFinishRecoveryJob> logger, IRootApiSettings rootApiSettings)
        {
            this.mediator = mediator;
            this.logger = logger;
            this.connectionStrings = connectionStringsOptions?.Value ??
                                     throw new ArgumentNullException(nameof(connectionStringsOptions));
            this.constantIdentifiers = rootApiSettings.ConstantIdentifiers;
        }

        public override async Task Execute(string jobExecutionId)
        {
            // Every query and update below uses this connection, and each runs as its own
            // statement, so a failure midway keeps the finishes and deletions already done.
            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Type 0 reaches its appointment through the SOAP and contact tables, and type 1
            // reaches it directly through PkAppointment. EventDate is the latest Hora_inicio of
            // movements with Estado 5; type 0 falls back to oma.Fim when there is none, while type
            // 1 stays null. GROUP BY collapses the several movement rows the LEFT JOIN can return.
            // The date filter uses the database clock, so a teleconsultation at 10:20 qualifies
            // from 09:50 onwards.
            var teleconsultationsToFinish = await connection.QueryAsync<TeleconsultationFinishRecovery>(
                @"SELECT t.Pk                                  AS TeleconsultationId,
       oma.M1SysClKey                        AS AppointmentId,
       ISNULL(MAX(omu.Hora_inicio), oma.Fim) AS EventDate
FROM M1TELECONSULTATION.Teleconsultation t
         INNER JOIN M1PATIENT.Teleconsultation pt ON t.Pk = pt.PkTeleconsultation
         INNER JOIN CLI_INTERVINIENTES_CONTACTOS_UTENTES cicu ON pt.PkSOAP = cicu.M1SysClKey
         INNER JOIN CLI_CONTACTOS_UTENTES ccu ON cicu.Pk_contacto = ccu.Pk
         INNER JOIN ORG_MARCACOES_AGENDA oma ON ccu.Pk_marcacao = oma.Pk
         LEFT JOIN ORG_MOVIMENTOS_UTENTES omu ON oma.Pk = omu.Pk_marcacao_agenda AND omu.Estado = 5
WHERE t.PkTeleconsultationType = 0
  AND t.PkTeleconsultationState NOT IN (1, 3, 4)
  AND oma.Pk_estado_presenca_utente = 5
  AND t.Date < DATEADD(MINUTE, 30, GETDATE())
GROUP BY t.Pk, oma.M1SysClKey, oma.Fim
UNION ALL
SELECT t.Pk AS TeleconsultationId, oma.M1SysClKey AS AppointmentId, MAX(omu.Hora_inicio) AS EventDate
FROM M1TELECONSULTATION.Teleconsultation t
         INNER JOIN M1PATIENT.Teleconsultation pt ON t.Pk = pt.PkTeleconsultation
         INNER JOIN ORG_MARCACOES_AGENDA oma ON pt.PkAppointment = oma.M1SysClKey
         LEFT JOIN ORG_MOVIMENTOS_UTENTES omu ON oma.Pk = omu.Pk_marcacao_agenda AND omu.Estado = 5
WHERE t.PkTeleconsultationType = 1
  AND t.PkTeleconsultationState NOT IN (0, 1, 3, 4)
  AND oma.Pk_estado_presenca_utente = 5
  AND t.Date < DATEADD(MINUTE, 30, GETDATE())
GROUP BY t.Pk, oma.M1SysClKey;");

            foreach (var teleconsultationFinishRecovery in teleconsultationsToFinish)
            {
                // Every selected teleconsultation is finished, whatever state it was in before. The
                // states have no "incomplete" one to give as the finish reason, so none is given.
                var response = await mediator.Send(new FinishTeleconsultationCommand(teleconsultationFinishRecovery.TeleconsultationId, null, constantIdentifiers.DefaultInsertUser, jobExecutionId));

                if (response.HasError)
                {
                    logger.LogWarning("Finish recovery job failed for teleconsultation {TeleconsultationId} with {@Response}",  teleconsultationFinishRecovery.TeleconsultationId, response);
                }
                else if (teleconsultationFinishRecovery.EventDate.HasValue)
                {
                    // TOP 1 ordered by M1SysInsertDate DESC picks the newest type-8 event for this
                    // teleconsultation. If there is no such event, the update affects no rows.
                    await connection.ExecuteAsync(
                        @"UPDATE M1TELECONSULTATION.TeleconsultationEvent
SET M1SysInsertDate = @eventDate
WHERE Pk IN (
    SELECT TOP 1 Pk
    FROM M1TELECONSULTATION.TeleconsultationEvent
    WHERE PkTeleconsultation = @teleconsultationId
      AND PkEventType = 8
    ORDER BY M1SysInsertDate DESC)",
                        new { eventDate = teleconsultationFinishRecovery.EventDate, teleconsultationId = teleconsultationFinishRecovery.TeleconsultationId });
                }
            }

            // Runs after the loop, so it sees any state changes the finish commands made.
            var waitingRoomPatientsToRemove = await connection.QueryAsync<WaitingRoomPatient>(
                @"SELECT ose.Pk AS WaitingRoomPatientPk, ose.Pk_sala_espera AS SchedulePk, ose.Num_ordem AS OrderNumber
FROM ORG_SALAS_ESPERA ose
         INNER JOIN ORG_MARCACOES_AGENDA oma ON ose.Pk_marcacao = oma.Pk
         INNER JOIN M1PATIENT.Teleconsultation pt ON oma.M1SysClKey = pt.PkAppointment
         INNER JOIN M1TELECONSULTATION.Teleconsultation t ON pt.PkTeleconsultation = t.Pk
WHERE oma.Pk_estado_presenca_utente = 5
  AND t.PkTeleconsultationState IN (3, 4)");

            // Processing the highest order numbers first keeps the stored OrderNumber of the rows
            // still to come correct. With patients at 2 and 5 in one room, deleting 5 shifts only
            // rows above 5, and deleting 2 afterwards shifts 3, 4 and the rest down. In ascending
            // order, deleting 2 would turn 5 into 4 while the stored value still said 5.
            foreach (WaitingRoomPatient waitingRoomPatient in waitingRoomPatientsToRemove.OrderByDescending(p => p.OrderNumber))
            {
                await connection.ExecuteAsync(@"delete from ORG_SALAS_ESPERA where Pk = @pkWaitingRoomPatient",
                    new { pkWaitingRoomPatient = waitingRoomPatient.WaitingRoomPatientPk });
                // Closes the gap the delete left within the same waiting room, so the order
                // numbers there stay contiguous if they were contiguous before.
                await connection.ExecuteAsync(@"UPDATE ORG_SALAS_ESPERA SET Num_ordem = Num_ordem - 1 WHERE Pk_sala_espera = @schedulePk AND Num_ordem > @orderNumber",
                    new { schedulePk = waitingRoomPatient.SchedulePk, orderNumber = waitingRoomPatient.OrderNumber });
            }
        }
    }
}
