/*
 * Looks up the most recent event of a given type for one teleconsultation with a Dapper query on a
 * SQL Server view, and wraps it in a ServiceResponse. Each request opens its own connection from
 * the connection string held by QueryBase. When no row matches, the handler returns an error
 * response carrying the event_not_found detail code rather than a success holding null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEvent
{
    public class GetEventQueryHandler : QueryBase, IRequestHandler<GetEventQuery, ServiceResponse<TeleconsultationEvent>>
    {
        public GetEventQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings) { }

        public async Task<ServiceResponse<TeleconsultationEvent>> Handle(
            GetEventQuery request,
            CancellationToken cancellationToken)
        {
            // The connection is disposed asynchronously when Handle returns, on both the error
            // path and the success path.
            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // The rows are ordered by insert date, newest first, and QueryFirstOrDefault keeps
            // only the first one, so of several events of the same type the latest wins. Dapper
            // sends the enum parameter as its underlying number, which is what PkEventType is
            // compared with.
            var teleconsultationEvent = await connection.QueryFirstOrDefaultAsync<TeleconsultationEvent>
            (
                sql: @"SELECT
    Pk                 AS Id,
    PkTeleconsultation AS TeleconsultationId,
    PkEventType        AS TeleconsultationEventType,
    M1SysInsertDate    AS EventDate
FROM M1TELECONSULTATION.ViewTeleconsultationEvent
WHERE
      PkTeleconsultation = @teleconsultationId
  AND PkEventType = @eventType
ORDER BY M1SysInsertDate DESC;",
                param: new
                {
                    teleconsultationId = request.TeleconsultationId,
                    eventType = request.EventType
                }
            );

            // Because TeleconsultationEvent is a class, QueryFirstOrDefault yields null when the
            // view has no matching row.
            if (teleconsultationEvent == null)
                return ServiceResponse<TeleconsultationEvent>.Error(
                    $"Teleconsultation events of type {request.EventType} for teleconsultation {request.TeleconsultationId} not found",
                    new[]
                    {
                        new ServiceErrorDetail("event_not_found")
                    });

            return ServiceResponse<TeleconsultationEvent>.Success(teleconsultationEvent);
        }
    }

    /// <summary>
    /// Dapper fills these properties by name from the column aliases in the SQL above, so renaming
    /// either side breaks the mapping. EventDate carries the row's insert date.
    /// </summary>
    public class TeleconsultationEvent
    {
        public int Id { get; set; }
        public int TeleconsultationId { get; set; }

        public TeleconsultationEventType TeleconsultationEventType { get; set; }
        public DateTime EventDate { get; set; }
    }
}
