/*
 * Adds a caller to the SignalR group for a teleconsultation, then checks in the database whether
 * that call is still open and sends the answer only to the caller. The check passes when the
 * teleconsultation has state 2 and an event of type 1, with no later event of type 2 or 5 on the
 * same teleconsultation. An invalid result is also logged at information level.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading.Tasks;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SDK.SignalRHubs.Clients;
using SDK.SignalRHubs.Hubs;

namespace SeldeZo.Infrastructure.SignalR
{
    public class EventsHub : Hub<IEventsHubClient>, IEventsHub
    {
        private readonly ConnectionStrings connectionStrings;
        private readonly ILogger<EventsHub> logger;

        public EventsHub(IOptions<ConnectionStrings> connectionStrings, ILogger<EventsHub> logger)
        {
            // Throws when the options object is null or its Value is null; the logger is stored
            // without a check.
            this.connectionStrings = connectionStrings?.Value ?? throw new ArgumentNullException(nameof(connectionStrings) + " cannot be null");
            this.logger = logger;
        }

        public async Task Connect(int teleconsultationId)
        {
            // Group membership is added before the check and is kept even when the call turns out
            // invalid.
            await Groups.AddToGroupAsync(Context.ConnectionId, teleconsultationId.ToString(CultureInfo.InvariantCulture));

            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // When no row matches, QueryFirstOrDefaultAsync returns default(bool), so an unknown
            // id reads as invalid.
            var isValid = await connection.QueryFirstOrDefaultAsync<bool>(
                    @"SELECT
    cast(1 AS BIT)
FROM
    M1TELECONSULTATION.Teleconsultation                     t
        INNER JOIN M1TELECONSULTATION.TeleconsultationEvent te ON t.Pk = te.PkTeleconsultation
WHERE
      t.Pk = @teleconsultationId
  AND t.PkTeleconsultationState = 2
  AND te.PkEventType = 1
  AND NOT exists(SELECT *
                 FROM M1TELECONSULTATION.TeleconsultationEvent tea
                 WHERE
                       tea.PkTeleconsultation = t.Pk
                   AND tea.PkEventType IN (2, 5)
                   AND tea.M1SysInsertDate > te.M1SysInsertDate)",
                    new {teleconsultationId});

            if (!isValid)
            {
                logger.LogInformation("Teleconsultation call with Id {teleconsultationId} is not longer valid", teleconsultationId);
            }

            // Only the caller is told the result; other members of the group get nothing.
            await Clients.Caller.IsValidCall(teleconsultationId, isValid);
        }
    }
}
