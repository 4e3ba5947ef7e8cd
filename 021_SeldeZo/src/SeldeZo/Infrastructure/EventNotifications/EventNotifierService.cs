/*
 * Pushes real-time teleconsultation events through the hubs service, sending each push to a group
 * keyed by the teleconsultation id. Most methods pass their arguments straight to the matching hub
 * call. The cancelled, finished and state-updated methods first read the teleconsultation's stored
 * state from SQL Server with Dapper, and they push only when that read allows it. Each of these
 * methods opens and disposes its own connection, using the connection string held by the QueryBase
 * base class.
 */
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Shared.Infrastructure;
using Microsoft.Extensions.Options;
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading.Tasks;

namespace SeldeZo.Infrastructure.EventNotifications
{
    public class EventNotifierService : QueryBase, IEventNotifierService
    {
        /// <summary>
        /// Hub gateway that every method in this class calls.
        /// </summary>
        private readonly IHubsService hubsService;

        public EventNotifierService(IHubsService hubsService, IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
            this.hubsService = hubsService;
        }

        public Task NotifyPatientLeftTeleconsultationAsync(int teleconsultationId)
        {
            // The id is formatted with the invariant culture so the group key text does not depend
            // on the thread's culture; the same id is also passed on as a separate argument.
            return hubsService.PatientLeftTeleconsultationAsync(teleconsultationId.ToString(CultureInfo.InvariantCulture), teleconsultationId);
        }
        public Task NotifyPersonAddedToTeleconsultationAsync(int teleconsultationId, string personName)
        {
            return hubsService.AddPersonAsync(teleconsultationId.ToString(CultureInfo.InvariantCulture), teleconsultationId, personName);
        }
        public Task NotifyTeleconsultationWaitingTimeUpdatedAsync(int teleconsultationId, DateTime estimatedConsultationDateTime)
        {
            return hubsService.UpdateTimeAsync(teleconsultationId.ToString(CultureInfo.InvariantCulture), teleconsultationId, estimatedConsultationDateTime);
        }

        public Task NotifyTeleconsultationAboutToBeginAsync(int teleconsultationId)
        {
            return hubsService.AboutToBeginAsync(teleconsultationId.ToString(CultureInfo.InvariantCulture), teleconsultationId);
        }

        public async Task NotifyTeleconsultationCancelled(int teleconsultationId)
        {
            // The connection lives only for this call and is disposed asynchronously when the
            // method returns, through await using.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Dapper returns default false when no row matches the id, so an unknown
            // teleconsultation gets no push; true means PkTeleconsultationState is 4 for that row.
            var shouldNotify = await connection.QueryFirstOrDefaultAsync<bool>
            (
                @"SELECT
    cast(case when t.PkTeleconsultationState = 4 then 1 else 0 end AS BIT)
FROM
    M1TELECONSULTATION.Teleconsultation                     t
WHERE
      t.Pk = @teleconsultationId;", new { teleconsultationId }
            ).ConfigureAwait(false);

            if (shouldNotify)
            {
                await hubsService.CancelTeleconsultationAsync(teleconsultationId.ToString(CultureInfo.InvariantCulture), teleconsultationId).ConfigureAwait(false);
            }
        }

        public async Task NotifyTeleconsultationFinishedAsync(int teleconsultationId)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Same pattern as the cancelled check, but the push needs PkTeleconsultationState to
            // equal 3.
            var shouldNotify = await connection.QueryFirstOrDefaultAsync<bool>
            (
                @"SELECT
    cast(case when t.PkTeleconsultationState = 3 then 1 else 0 end AS BIT)
FROM
    M1TELECONSULTATION.Teleconsultation                     t
WHERE
      t.Pk = @teleconsultationId;", new { teleconsultationId }
            ).ConfigureAwait(false);

            if (shouldNotify)
            {
                await hubsService.FinishTeleconsultationAsync(teleconsultationId.ToString(CultureInfo.InvariantCulture), teleconsultationId).ConfigureAwait(false);
            }
        }

        public Task NotifyPatientAnsweredCallAsync(int teleconsultationId, string pushKitNotificationSystemIdentifier)
        {
            return hubsService.AnswerCallAsync(teleconsultationId.ToString(CultureInfo.InvariantCulture), teleconsultationId, pushKitNotificationSystemIdentifier);
        }

        public Task NotifyTeleconsultationSurveyCompletedAsync(int teleconsultationId)
        {
            return hubsService.SurveyCompletedAsync(teleconsultationId.ToString(CultureInfo.InvariantCulture), teleconsultationId);
        }

        public async Task NotifyTeleconsultationStateUpdatedAsync(int teleconsultationId)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // The INNER JOIN on the latest event of type 12 means a teleconsultation with no such
            // event returns no row. Events of types 1, 5 and 20 join only when inserted at or
            // after that event. Descending order sorts NULLs last in SQL Server, so the row read
            // first holds the newest of each. For stored state 2: with no type-1 event the result
            // is 4. With a type-5 event newer than the type-1 event it is 7. Otherwise it is 5, or
            // 6 when a type-20 event is not older than the type-1 event.
            var teleconsultationState = await connection.QueryFirstOrDefaultAsync<CurrentTeleconsultationState?>
            (
                @"SELECT CASE
           t.PkTeleconsultationState
           WHEN 0 THEN 0
           WHEN 5 THEN 1
           WHEN 6 THEN 1
           WHEN 7 THEN 2
           WHEN 1 THEN 3
           WHEN 2 THEN CASE
                           WHEN tes.Pk IS NULL THEN 4
                           ELSE CASE
                                    WHEN tec.Pk IS NULL THEN
                                        CASE
                                            WHEN tee.Pk IS NULL OR tee.M1SysInsertDate < tes.M1SysInsertDate THEN 5
                                            ELSE 6 END
                                    ELSE CASE
                                             WHEN tec.M1SysInsertDate > tes.M1SysInsertDate THEN 7
                                             ELSE CASE
                                                      WHEN tee.Pk IS NULL OR tee.M1SysInsertDate < tes.M1SysInsertDate
                                                          THEN 5
                                                      ELSE 6 END
                                        END END END
           WHEN 3 THEN 8
           WHEN 4 THEN 9
           END
           AS CurrentTeleconsultationState
FROM M1TELECONSULTATION.Teleconsultation t
         INNER JOIN (SELECT vte.PkTeleconsultation, MAX(M1SysInsertDate) AS M1SysInsertDate
                     FROM M1TELECONSULTATION.ViewTeleconsultationEvent vte
                     WHERE vte.PkEventType = 12
                       AND vte.PkTeleconsultation = @teleconsultationId
                     GROUP BY vte.PkTeleconsultation) vte ON t.Pk = vte.PkTeleconsultation
         LEFT JOIN M1TELECONSULTATION.ViewTeleconsultationEvent tes
                   ON t.Pk = tes.PkTeleconsultation AND tes.PkEventType = 1 AND
                      tes.M1SysInsertDate >= vte.M1SysInsertDate
         LEFT JOIN M1TELECONSULTATION.ViewTeleconsultationEvent tec
                   ON t.Pk = tec.PkTeleconsultation AND tec.PkEventType = 5 AND
                      tec.M1SysInsertDate >= vte.M1SysInsertDate
         LEFT JOIN M1TELECONSULTATION.ViewTeleconsultationEvent tee
                   ON t.Pk = tee.PkTeleconsultation AND tee.PkEventType = 20 AND
                      tee.M1SysInsertDate >= vte.M1SysInsertDate
WHERE t.Pk = @teleconsultationId
ORDER BY tes.M1SysInsertDate DESC, tec.M1SysInsertDate DESC, tee.M1SysInsertDate DESC;", new { teleconsultationId }
            ).ConfigureAwait(false);

            // There is no value when no row is returned or when the stored state matches no CASE
            // branch, which makes the column NULL; in either case nothing is pushed.
            if (teleconsultationState.HasValue)
            {
                await hubsService.StateUpdateAsync(teleconsultationId.ToString(CultureInfo.InvariantCulture), teleconsultationId, teleconsultationState.Value).ConfigureAwait(false);
            }
        }
    }
}
