/*
 * Handles an app user's request to leave a FOR_NOW teleconsultation through MediatR. It first
 * gathers every validation error for the leave reason, the teleconsultation's ownership, the
 * device and the user-device link, and returns them together in one error response. It then asks
 * the remote service for the user's status in the waiting room: a user still waiting is removed
 * from the room, while one in consultation has the remote consultation finished unless an answer
 * call is still open. Only after the remote side succeeds does it cancel the teleconsultation, its
 * payment and its claim, record a leave event, commit twice through the unit of work and notify
 * listeners of the state change.
 */
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using MediatR;
using SeldeZo.Domain.Shared.Infrastructure;
using API.Services.Responses;
using System.Collections.Generic;
using System.Linq;
using API.UnitOfWork;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using System;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using Logging.Common;
using Microsoft.Extensions.Logging;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.LeaveTeleconsultationForNow
{
    /// <summary>
    /// Returns a void-or-error response; validation and remote failures come back as error codes
    /// rather than exceptions.
    /// </summary>
    public class LeaveTeleconsultationForNowCommandHandler : IRequestHandler<LeaveTeleconsultationForNowCommand, ServiceResponseWithVoidOrError<LeaveTeleconsultationForNowCommandErrorCode>>
    {
        /// <summary>
        /// Loads the teleconsultation being left; its AppUserId is compared with the caller's to
        /// enforce ownership.
        /// </summary>
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        /// <summary>
        /// Shared unit of work whose commits persist changes made to the loaded teleconsultation,
        /// its payment and the registered events.
        /// </summary>
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService;
        private readonly IEventNotifierService eventNotifierService;
        private readonly IMotivesRepository motivesRepository;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        /// <summary>
        /// Remote waiting-room service that reports the user's room status and performs the remote
        /// leave or finish.
        /// </summary>
        private readonly ITeleconsultationRemoteService teleconsultationRemoteService;
        private readonly ITeleconsultationsEventsRepository teleconsultationsEventsRepository;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly IDevicesRepository devicesRepository;
        private readonly ILogger<LeaveTeleconsultationForNowCommandHandler> logger;
        /// <summary>
        /// Cancels the payment's claim; a failure here is only logged and does not stop the leave.
        /// </summary>
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;

        public LeaveTeleconsultationForNowCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService,
            IEventNotifierService eventNotifierService,
            IMotivesRepository motivesRepository,
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            ITeleconsultationRemoteService teleconsultationRemoteService,
            ITeleconsultationsEventsRepository teleconsultationsEventsRepository,
            ITeleconsultationClaimsService teleconsultationClaimsService,
            ITeleconsultationEventsService teleconsultationEventsService,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            IDevicesRepository devicesRepository,
            ILogger<LeaveTeleconsultationForNowCommandHandler> logger
            )
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.eventNotifierService = eventNotifierService;
            this.motivesRepository = motivesRepository;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.teleconsultationRemoteService = teleconsultationRemoteService;
            this.teleconsultationsEventsRepository = teleconsultationsEventsRepository;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.devicesRepository = devicesRepository;
            this.logger = logger;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
        }

        /// <summary>
        /// Order matters: validation, then remote calls, then local changes, so nothing is
        /// cancelled locally unless the remote leave or finish succeeded or the user has no remote
        /// session.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<LeaveTeleconsultationForNowCommandErrorCode>> Handle(LeaveTeleconsultationForNowCommand request, CancellationToken cancellationToken)
        {
            var errors = new List<ServiceErrorDetail<LeaveTeleconsultationForNowCommandErrorCode>>();

            // The reason is looked up only in the LEAVE_TELECONSULTATION category, so an id from
            // another category resolves to no motive.
            var motive = await motivesRepository.GetAsync(
                category: MotiveCategory.LEAVE_TELECONSULTATION,
                motiveId: request.LeaveReasonId,
                motiveCode: null);

            // A request without a reason id is accepted even when no motive is found; only a
            // reason id that matches nothing is rejected.
            if (motive == null && request.LeaveReasonId.HasValue)
            {
                logger.LogWarning("Couldn't leave teleconsultation because reason {ReasonId} doesn't exist", request.LeaveReasonId);
                errors.Add(new ServiceErrorDetail<LeaveTeleconsultationForNowCommandErrorCode>(LeaveTeleconsultationForNowCommandErrorCode.invalid_leave_reason, new[] { request.LeaveReasonId.ToString() }));
            }

            // Errors are accumulated rather than returned at once, so a caller with a bad reason,
            // teleconsultation and device gets all three codes in one response.
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't leave teleconsultation because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                errors.Add(new ServiceErrorDetail<LeaveTeleconsultationForNowCommandErrorCode>(LeaveTeleconsultationForNowCommandErrorCode.invalid_teleconsultation, new[] { request.TeleconsultationId.ToString() }));
            }
            else if (teleconsultation.AppUserId != request.AppUserId)
            {
                logger.LogWarning("Couldn't leave teleconsultation because app user {AppUserId} doesn't match teleconsultation app user {TeleconsultationAppUserId}", request.AppUserId, teleconsultation.AppUserId);
                errors.Add(new ServiceErrorDetail<LeaveTeleconsultationForNowCommandErrorCode>(LeaveTeleconsultationForNowCommandErrorCode.invalid_teleconsultation, new[] { request.TeleconsultationId.ToString() }));
            }

            // The null-conditional id is needed because the teleconsultation may be missing here
            // while device validation still runs.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation?.Id))
            {
                var device = await devicesRepository.GetByIdAsync(request.DeviceId);

                if (device == null)
                {
                    logger.LogWarning("Couldn't leave teleconsultation because device {DeviceId} doesn't exist", request.DeviceId);
                    errors.Add(new ServiceErrorDetail<LeaveTeleconsultationForNowCommandErrorCode>(LeaveTeleconsultationForNowCommandErrorCode.invalid_device, new[] { request.DeviceId.ToString() }));
                }
                else if (await appUserDeviceLinkRepository.GetByDeviceAndAppUserAsync(request.DeviceId, request.AppUserId) == null)
                {
                    logger.LogWarning("Couldn't leave teleconsultation because app user {AppUserId} is not linked with device {DeviceId}", request.AppUserId, device.Id);
                    errors.Add(new ServiceErrorDetail<LeaveTeleconsultationForNowCommandErrorCode>(LeaveTeleconsultationForNowCommandErrorCode.invalid_device, new[] { request.DeviceId.ToString() }));
                }

                using (logger.BeginTraceScope(M1TraceConstants.DeviceId, request.DeviceId))
                {
                    // Past this check the teleconsultation and device are both non-null and owned
                    // by the caller, because every null or mismatch case added an error above.
                    if (errors.Any())
                    {
                        return ServiceResponseWithVoidOrError<LeaveTeleconsultationForNowCommandErrorCode>.Error(errors.ToArray());
                    }

                    // Type and state checks run after the batched validation and return a single
                    // error each, so they are not combined with the earlier codes.
                    if (teleconsultation.Type != TeleconsultationType.FOR_NOW)
                    {
                        logger.LogWarning("Couldn't leave teleconsultation because teleconsultation type is {TeleconsultationType}", teleconsultation.Type);
                        return ServiceResponseWithVoidOrError<LeaveTeleconsultationForNowCommandErrorCode>
                            .Error(new ServiceErrorDetail<LeaveTeleconsultationForNowCommandErrorCode>(LeaveTeleconsultationForNowCommandErrorCode.invalid_teleconsultation_type));
                    }

                    // Only finished and cancelled states are refused; any other state, including
                    // in consultation, continues to the remote check.
                    if (teleconsultation.State == TeleconsultationState.FINISHED_CONSULTATION
                        || teleconsultation.State == TeleconsultationState.CANCELLED)
                    {
                        logger.LogWarning("Couldn't leave teleconsultation because teleconsultation state is {TeleconsultationState}", teleconsultation.State);
                        return ServiceResponseWithVoidOrError<LeaveTeleconsultationForNowCommandErrorCode>
                            .Error(new ServiceErrorDetail<LeaveTeleconsultationForNowCommandErrorCode>(LeaveTeleconsultationForNowCommandErrorCode.invalid_teleconsultation_state));
                    }

                    var remoteWaitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(teleconsultation.WaitingRoomId);
                    // int.Parse throws if the waiting room's Code is not an integer string; the
                    // remote service takes numeric room and consultation codes.
                    var waitingRoomCode = int.Parse(remoteWaitingRoom.Code);
                    // This status lookup decides which remote action is needed: none, finishing
                    // the consultation, or leaving the room.
                    var remoteLeaveResponse = await teleconsultationRemoteService.GetRoomAppUserAsync(waitingRoomCode, request.AppUserId);

                    //We only need to leave the remote waiting room if the teleconsultation is in progress, the waiting room doesn't exist if the service returns an error
                    if (remoteLeaveResponse.HasError)
                    {
                        // A not-found error falls through to the local cancellation below without
                        // a remote leave call. Any other remote error stops the leave.
                        if (!remoteLeaveResponse.Errors.Any(x => x.Code == GetRemoteWaitingRoomErrorCode.invalid_user_session))
                        {
                            return ServiceResponseWithVoidOrError<LeaveTeleconsultationForNowCommandErrorCode>
                                .Error(new ServiceErrorDetail<LeaveTeleconsultationForNowCommandErrorCode>(LeaveTeleconsultationForNowCommandErrorCode.error_leaving_remote_waiting_room));
                        }
                    }
                    else
                    {
                        // A user the remote side reports as in consultation cannot simply leave
                        // the room; the remote consultation must be finished instead.
                        if (remoteLeaveResponse.Model.Status == TeleconsultationState.IN_CONSULTATION)
                        {
                            // The most recent PATIENT_ANSWER_CALL marks the start of the current
                            // contact; END_CALL events after it show whether that call has ended.
                            var associatedEvents = await teleconsultationsEventsRepository.GetByTeleconsultationAndEventTypeAsync(teleconsultation.Id, TeleconsultationEventType.PATIENT_ANSWER_CALL);
                            var latestAnswerEvent = associatedEvents != null ? associatedEvents.OrderByDescending(x => x.EventDate).FirstOrDefault() : null;
                            var associatedEventsToCheck = await teleconsultationsEventsRepository.GetByTeleconsultationAndEventTypeAsync(teleconsultation.Id, TeleconsultationEventType.END_CALL);

                            // Example: an answer at time 10 with the last end call at time 5 means
                            // the call is still open, so the leave is refused; an end call at time
                            // 12 lets it proceed to finish the consultation.
                            if (latestAnswerEvent != null && !associatedEventsToCheck.Any(x => x.EventDate > latestAnswerEvent.EventDate))
                            {
                                logger.LogWarning("Couldn't leave teleconsultation because teleconsultation has an answer call event in current contact at {Date}", latestAnswerEvent.EventDate);
                                return ServiceResponseWithVoidOrError<LeaveTeleconsultationForNowCommandErrorCode>
                                    .Error(new ServiceErrorDetail<LeaveTeleconsultationForNowCommandErrorCode>(LeaveTeleconsultationForNowCommandErrorCode.invalid_teleconsultation_state));
                            }

                            // The remote consultation is finished with the reason USER_CANCELLED;
                            // a false result aborts before any local change.
                            var teleconsultationCode = int.Parse(teleconsultation.Code);
                            var leaveConsultationSuccess = await teleconsultationRemoteService.FinishConsultationAsync(teleconsultationCode, "USER_CANCELLED");

                            if (!leaveConsultationSuccess)
                            {
                                return ServiceResponseWithVoidOrError<LeaveTeleconsultationForNowCommandErrorCode>
                                    .Error(new ServiceErrorDetail<LeaveTeleconsultationForNowCommandErrorCode>(LeaveTeleconsultationForNowCommandErrorCode.error_leaving_remote_waiting_room));
                            }
                        }
                        else
                        {
                            // Not in consultation means the user is still waiting, so only the
                            // remote room is left.
                            var leaveResponse = await teleconsultationRemoteService.LeaveRoomAsync(waitingRoomCode, request.AppUserId);

                            if (!leaveResponse)
                            {
                                return ServiceResponseWithVoidOrError<LeaveTeleconsultationForNowCommandErrorCode>
                                    .Error(new ServiceErrorDetail<LeaveTeleconsultationForNowCommandErrorCode>(LeaveTeleconsultationForNowCommandErrorCode.error_leaving_remote_waiting_room));
                            }
                        }
                    }

                    // Local cancellation of the teleconsultation and its payment happens only
                    // after the remote side has agreed or has no session for the user.
                    teleconsultation.Cancel();
                    teleconsultation.TeleconsultationPayment.Cancel();
                    // The claim is cancelled with the request's InsertUser; a failed result is
                    // logged and the leave still completes.
                    var claimResponse = await teleconsultationClaimsService.CancelClaim(teleconsultation.TeleconsultationPayment.TeleconsultationClaim, request.InsertUser);
                    if (!claimResponse)
                    {
                        logger.LogWarning("Couldn't cancel claim {ClaimId}", teleconsultation.TeleconsultationPayment.TeleconsultationClaim.Id);
                    }

                    // Records the leave with the device and the reason id, which may be null when
                    // no reason was sent.
                    teleconsultationEventsService.RegisterLeaveTeleconsultationTransaction(teleconsultation, device.Id, request.LeaveReasonId);

                    // The first commit persists the cancellation and leave event before waiting
                    // times are recalculated from the cancelled teleconsultation.
                    await unitOfWork.CommitAsync();

                    await teleconsultationWaitingTimesService.UpdateTransactionAsync(teleconsultation);

                    // A second commit saves whatever the waiting-time update changed.
                    await unitOfWork.CommitAsync();

                    // Listeners are notified only after both commits return, so no notification
                    // goes out if either commit throws.
                    await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

                    logger.LogInformation("Left teleconsultation {TeleconsultationId}", teleconsultation.Id);

                    return ServiceResponseWithVoidOrError<LeaveTeleconsultationForNowCommandErrorCode>.Success();
                }
            }
        }
    }
}
