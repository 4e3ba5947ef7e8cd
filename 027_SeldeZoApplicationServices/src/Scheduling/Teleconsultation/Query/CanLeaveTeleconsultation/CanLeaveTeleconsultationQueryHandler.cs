/*
 * Decides whether an app user may leave a teleconsultation. It loads the teleconsultation through
 * the repository and checks that it exists and belongs to the requesting app user. It then reads
 * the event history with a direct SQL query. The most recent PATIENT_IN_CALL event decides the
 * answer: leaving is allowed if a CANCEL_CALL event was inserted after it, or if there is no
 * in-call event at all. Both failed checks return the same invalid_teleconsultation error, so
 * callers cannot tell a missing teleconsultation from one owned by another user.
 */
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using Microsoft.Extensions.Options;
using Dapper;
using API.Services.Responses;
using System.Data.SqlClient;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using Logging.Common;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.CanLeaveTeleconsultation
{
    public class CanLeaveTeleconsultationQueryHandler
        : QueryBase, IRequestHandler<CanLeaveTeleconsultationQuery, ServiceResponseWithSuccessOrError<CanLeaveResult, CanLeaveTeleconsultationQueryErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ILogger<CanLeaveTeleconsultationQueryHandler> logger;

        public CanLeaveTeleconsultationQueryHandler(IOptions<ConnectionStrings> connectionStrings, ITeleconsultationsRepository teleconsultationsRepository, ILogger<CanLeaveTeleconsultationQueryHandler> logger)
            : base(connectionStrings)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithSuccessOrError<CanLeaveResult, CanLeaveTeleconsultationQueryErrorCode>> Handle(CanLeaveTeleconsultationQuery request, CancellationToken cancellationToken)
        {
            // The connection is used only by the Dapper query further down. It is disposed
            // asynchronously when Handle returns, on every return path.
            await using var connection = new SqlConnection(GarvaTecConnectionString);
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            // This warning is logged before the trace scope below is opened, so it carries no
            // teleconsultation id from that scope.
            if(teleconsultation == null) {
                logger.LogWarning("Couldn't validate if app user can leave teleconsultation because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                return ServiceResponseWithSuccessOrError<CanLeaveResult, CanLeaveTeleconsultationQueryErrorCode>.Error(new ServiceErrorDetail<CanLeaveTeleconsultationQueryErrorCode>(CanLeaveTeleconsultationQueryErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }

            // Every log written inside this block, success or mismatch, is tagged with the
            // teleconsultation id until the scope is disposed.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            {
                // The ownership check reuses the not-found error code and passes the
                // teleconsultation id as the detail, not the user id.
                if (teleconsultation.AppUserId != request.AppUserId) {
                    logger.LogWarning("Couldn't validate if app user can leave teleconsultation because app user {AppUserId} doesn't match teleconsultation app user {TeleconsultationAppUserId}", request.AppUserId, teleconsultation.AppUserId);
                    return ServiceResponseWithSuccessOrError<CanLeaveResult, CanLeaveTeleconsultationQueryErrorCode>.Error(new ServiceErrorDetail<CanLeaveTeleconsultationQueryErrorCode>(CanLeaveTeleconsultationQueryErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
                }

                // TOP 1 with ORDER BY insert date DESC picks the latest PATIENT_IN_CALL event. The
                // EXISTS subquery then looks for a CANCEL_CALL event inserted strictly after it.
                // For example, an in-call event at 10:00 and a cancel at 10:05 yield 1. A new
                // in-call event at 10:10 yields 0, because the 10:05 cancel is earlier. Event type
                // names are passed as the enum's ToString text.
                var canLeaveResult = await connection.QueryFirstOrDefaultAsync<bool?>(@"SELECT TOP 1 cast(CASE 
			                                                                                WHEN EXISTS (
					                                                                                SELECT 1
					                                                                                FROM M1TELECONSULTATION.TeleconsultationEvent teCancel
					                                                                                INNER JOIN M1TELECONSULTATION.EventType etCancel ON teCancel.PkEventType = etCancel.Pk
					                                                                                WHERE teCancel.PkTeleconsultation = te.PkTeleconsultation
						                                                                                AND teCancel.M1SysInsertDate > te.M1SysInsertDate
						                                                                                AND etCancel.Name = @eventTypeCancel
					                                                                                )
				                                                                                THEN 1
			                                                                                ELSE 0
			                                                                                END AS BIT)
                                                                                FROM M1TELECONSULTATION.TeleconsultationEvent te
                                                                                INNER JOIN M1TELECONSULTATION.EventType et ON te.PkEventType = et.Pk
                                                                                WHERE te.PkTeleconsultation = @teleconsultationId
	                                                                                AND et.Name = @eventType
                                                                                ORDER BY te.M1SysInsertDate DESC",
                    new {teleconsultationId = request.TeleconsultationId, eventType = TeleconsultationEventType.PATIENT_IN_CALL.ToString(), eventTypeCancel = TeleconsultationEventType.CANCEL_CALL.ToString()});
                    
                // A null value means no PATIENT_IN_CALL row was returned, so the user was never in
                // the call and may leave.
                var result = new CanLeaveResult {CanLeave = canLeaveResult ?? true};

                // This logs the raw query value, which is null when no in-call event exists,
                // rather than the defaulted CanLeave flag.
                logger.LogInformation("Validated if app user {AppUserId} can leave teleconsultation {TeleconsultationId}: {CanLeave}", request.AppUserId, teleconsultation.Id, canLeaveResult);

                return ServiceResponseWithSuccessOrError<CanLeaveResult, CanLeaveTeleconsultationQueryErrorCode>.Success(result);
            }
        }
    }
}
