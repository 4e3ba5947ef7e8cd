/*
 * Finds the newest event of a requested type recorded for a teleconsultation since its latest
 * event of type 1. The teleconsultation is first loaded through the repository to confirm it
 * exists, then the event is read with Dapper inside a logging trace scope. Each outcome is logged,
 * and the two failure cases map to invalid_teleconsultation and event_not_found.
 */
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEvent;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Logging.Common;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetLastRegisteredEvent
{
    public class GetLastRegisteredEventQueryHandler : QueryBase, IRequestHandler<GetLastRegisteredEventQuery, ServiceResponseWithSuccessOrError<TeleconsultationEvent, GetLastRegisteredEventQueryErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ILogger<GetLastRegisteredEventQueryHandler> logger;

        public GetLastRegisteredEventQueryHandler(
            IOptions<ConnectionStrings> connectionStrings,
            ITeleconsultationsRepository teleconsultationsRepository,
            ILogger<GetLastRegisteredEventQueryHandler> logger)
            : base(connectionStrings)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithSuccessOrError<TeleconsultationEvent, GetLastRegisteredEventQueryErrorCode>> Handle(GetLastRegisteredEventQuery request, CancellationToken cancellationToken)
        {
            // A null result here stops the handler before any SQL is run.
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            if (teleconsultation == null)
            {
                // nameof builds the template, so the placeholder reads {TeleconsultationId} and
                // takes the request id as its structured value.
                logger.LogWarning(
                    $"Couldn't get last registered event for teleconsultation because teleconsultation {{{nameof(GetLastRegisteredEventQuery.TeleconsultationId)}}} doesn't exist", request.TeleconsultationId);

                return ServiceResponseWithSuccessOrError<TeleconsultationEvent, GetLastRegisteredEventQueryErrorCode>.Error(
                    new[]
                    {
                        new ServiceErrorDetail<GetLastRegisteredEventQueryErrorCode>(GetLastRegisteredEventQueryErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString())
                    });
            }

            // Log entries written inside this block carry the teleconsultation id through the
            // trace scope.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            {
                await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

                // Only events of the requested type stamped at or after the latest type-1 event
                // count, newest first. With type-1 events at 10:00 and 11:00 and requested-type
                // events at 10:30 and 11:15, the 11:15 event is returned; with only the 10:30 one,
                // nothing is. With no type-1 event at all, MAX yields NULL, the comparison fails
                // and no row comes back.
                var @event = await connection.QueryFirstOrDefaultAsync<TeleconsultationEvent>(
                    @"SELECT et.Pk                 AS Id,
       et.PkTeleconsultation AS TeleconsultationId,
       et.PkEventType        AS TeleconsultationEventType,
       et.M1SysInsertDate    AS EventDate
FROM M1TELECONSULTATION.ViewTeleconsultationEvent et
WHERE et.PkTeleconsultation = @teleconsultationId
  AND et.PkEventType = @eventType
  AND et.M1SysInsertDate >= (SELECT MAX(te.M1SysInsertDate)
                             FROM M1TELECONSULTATION.ViewTeleconsultationEvent te
                             WHERE te.PkTeleconsultation = @teleconsultationId
                               AND te.PkEventType = 1)
ORDER BY et.M1SysInsertDate DESC;",
                    new
                    {
                        teleconsultationId = request.TeleconsultationId,
                        eventType = request.EventType
                    });

                // This covers both no events of the requested type and none since the latest
                // type-1 event; the error carries no extra detail.
                if (@event == null)
                {
                    logger.LogWarning(
                        $"Couldn't get last registered event for teleconsultation because no events were found for event type {{{nameof(GetLastRegisteredEventQuery.EventType)}}}", request.EventType);

                    return ServiceResponseWithSuccessOrError<TeleconsultationEvent, GetLastRegisteredEventQueryErrorCode>.Error(
                        new[]
                        {
                            new ServiceErrorDetail<GetLastRegisteredEventQueryErrorCode>(GetLastRegisteredEventQueryErrorCode.event_not_found)
                        });
                }
                
                // The success path logs type, date and teleconsultation id as structured values
                // before returning the event.
                logger.LogInformation($"Got last registered event of {{{nameof(TeleconsultationEvent.TeleconsultationEventType)}}} at {{{nameof(TeleconsultationEvent.EventDate)}}} for teleconsultation {{{nameof(GetLastRegisteredEventQuery.TeleconsultationId)}}}", 
                    @event.TeleconsultationEventType, @event.EventDate, teleconsultation.Id);
                
                return ServiceResponseWithSuccessOrError<TeleconsultationEvent, GetLastRegisteredEventQueryErrorCode>.Success(@event);
            }
        }
    }
}
