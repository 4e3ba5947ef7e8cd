/*
 * Looks up the latest event of a given type for a teleconsultation, through a MediatR request and
 * its handler. The handler opens its own SQL connection from the connection strings that QueryBase
 * holds. It runs one Dapper query against the event view and maps the first row into
 * TeleconsultationEvent. A missing row becomes an error response with empty_teleconsultation_event
 * rather than a null success.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using Microsoft.Extensions.Options;
using System;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationEvent
{
    public class GetTeleconsultationEventQuery : IRequest<ServiceResponseWithSuccessOrError<TeleconsultationEvent, GetTeleconsultationEventQueryErrorCode>>
    {
        public GetTeleconsultationEventQuery(int teleconsultationId, TeleconsultationEventType eventType)
        {
            TeleconsultationId = teleconsultationId;
            EventType = eventType;
        }

        public int TeleconsultationId { get; set; }
        public TeleconsultationEventType EventType { get; set; }
    }

    public class GetTeleconsultationEventQueryHandler : QueryBase, IRequestHandler<GetTeleconsultationEventQuery,
        ServiceResponseWithSuccessOrError<TeleconsultationEvent, GetTeleconsultationEventQueryErrorCode>>
    {
        public GetTeleconsultationEventQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(
            connectionStrings)
        {
        }

        public async Task<ServiceResponseWithSuccessOrError<TeleconsultationEvent, GetTeleconsultationEventQueryErrorCode>> Handle(
            GetTeleconsultationEventQuery request,
            CancellationToken cancellationToken)
        {
            // The connection is disposed asynchronously when Handle returns; Dapper opens it for
            // the query because it starts closed.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Rows come back newest first by insert date, so QueryFirstOrDefaultAsync keeps only
            // the latest one; with three events of this type, the one inserted last is returned.
            // The column aliases must match TeleconsultationEvent's property names for Dapper to
            // map them, and the enum parameter is sent as its underlying integer.
            var teleconsultationEvent = await connection.QueryFirstOrDefaultAsync<TeleconsultationEvent>(
                @"SELECT
    Pk                 AS Id,
    PkTeleconsultation AS TeleconsultationId,
    PkEventType        AS TeleconsultationEventType,
    M1SysInsertDate    AS EventDate
FROM M1TELECONSULTATION.ViewTeleconsultationEvent
WHERE
      PkTeleconsultation = @teleconsultationId
  AND PkEventType = @eventType
ORDER BY M1SysInsertDate DESC;",
                new
                {
                    teleconsultationId = request.TeleconsultationId, eventType = request.EventType
                });

            if (teleconsultationEvent is null)
            {
                return ServiceResponseWithSuccessOrError<TeleconsultationEvent, GetTeleconsultationEventQueryErrorCode>.Error(
                    new ServiceErrorDetail<GetTeleconsultationEventQueryErrorCode>(
                        GetTeleconsultationEventQueryErrorCode.empty_teleconsultation_event));
            }

            return ServiceResponseWithSuccessOrError<TeleconsultationEvent, GetTeleconsultationEventQueryErrorCode>.Success(
                teleconsultationEvent);
        }
    }

    public class TeleconsultationEvent
    {
        public int Id { get; set; }
        public int TeleconsultationId { get; set; }
        public TeleconsultationEventType TeleconsultationEventType { get; set; }
        /// <summary>
        /// Filled from the row's insert date, which is also the column used to pick the latest
        /// event.
        /// </summary>
        public DateTime EventDate { get; set; }
    }
}
