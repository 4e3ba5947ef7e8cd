/*
 * Refreshes a teleconsultation's estimated wait time and sends the matching notifications. It
 * loads the teleconsultation and its waiting room, then either reports a cancellation request or
 * works out the current status. FOR_NOW consultations take their status from the remote
 * waiting-room service, and other types use the locally stored state. New estimates are saved
 * through the unit of work before the waiting-time event is sent. Any path that does not return
 * early ends with a state-updated notification.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using System;
using System.Linq;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using API.UnitOfWork;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.UpdateTeleconsultationWaitingTime
{
    public class UpdateTeleconsultationWaitingTimeCommandHandler: IRequestHandler<UpdateTeleconsultationWaitingTimeCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ILogger<UpdateTeleconsultationWaitingTimeCommandHandler> logger;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly ITeleconsultationRemoteService teleconsultationRemoteService;
        private readonly IUnitOfWork unitOfWork;
        private readonly IEventNotifierService eventNotifierService;

        public UpdateTeleconsultationWaitingTimeCommandHandler(ITeleconsultationsRepository teleconsultationsRepository, ILogger<UpdateTeleconsultationWaitingTimeCommandHandler> logger, ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository, ITeleconsultationRemoteService teleconsultationRemoteService, IUnitOfWork unitOfWork, IEventNotifierService eventNotifierService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.logger = logger;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.teleconsultationRemoteService = teleconsultationRemoteService;
            this.unitOfWork = unitOfWork;
            this.eventNotifierService = eventNotifierService;
        }

        public async Task<ServiceResponse> Handle(UpdateTeleconsultationWaitingTimeCommand request, System.Threading.CancellationToken cancellationToken)
        {
            // A missing teleconsultation or waiting room ends the call with an error keyed by the
            // id, and nothing is notified or saved.
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation is null)
                return ServiceResponse.Error($"UpdateTeleconsultationWaitingTimes_{request.TeleconsultationId}");
            var waitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(teleconsultation.WaitingRoomId);
            if (waitingRoom is null)
                return ServiceResponse.Error($"UpdateTeleconsultationWaitingTimes_{request.TeleconsultationId}");

            // A cancel request returns before any state is read, so it skips the final
            // state-updated notification.
            if (request.IsCancel) 
            {
                await eventNotifierService.NotifyTeleconsultationCancelled(request.TeleconsultationId);
                return ServiceResponse.Success();
            }

            if (teleconsultation.Type == TeleconsultationType.FOR_NOW)
            {
                // The remote service identifies rooms by number, so the room Code must parse as an
                // int: "42" gives 42, while a non-numeric code is logged and returned as an error.
                if (!int.TryParse(waitingRoom.Code, out int remoteWaitingRoomId))
                {
                    logger.LogWarning("Unable to parse {propertyName} value ({code}) to int", nameof(waitingRoom.Code), waitingRoom.Code);
                    return ServiceResponse.Error($"Unable to parse Code value ({waitingRoom.Code}) to int");
                }

                var remoteResponse = await teleconsultationRemoteService.GetRoomAppUserAsync(remoteWaitingRoomId, teleconsultation.AppUserId);

                SeldeZo.Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoomAppUser remoteAppUser;
                // An invalid_user_session error is not treated as a failure: a user is built from
                // the stored priority and state, so the switch below acts on local data. Any other
                // remote error aborts.
                if (remoteResponse.HasError && remoteResponse.Errors.Any(x => x.Code == GetRemoteWaitingRoomErrorCode.invalid_user_session))
                    remoteAppUser = new SeldeZo.Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoomAppUser(teleconsultation.AppUserId, teleconsultation.Priority, teleconsultation.State);
                else if (remoteResponse.HasError)
                    return ServiceResponse.Error($"UpdateTeleconsultationWaitingTimes_{request.TeleconsultationId}");
                else
                    remoteAppUser = remoteResponse.Model;

                // Statuses not listed here, such as SCHEDULED, change nothing and still reach the
                // state-updated notification.
                switch (remoteAppUser.Status)
                {
                    case TeleconsultationState.IN_ROOM:
                        // With no expected time from the remote service, the estimate is now plus
                        // the room's minimum wait: at 10:00 with 15 minutes it is 10:15. Only the
                        // time of day is stored, so the date is dropped.
                        DateTime estimatedWaitTime = remoteAppUser.ConsultationExpectedTime ?? DateTime.Now.AddMinutes(waitingRoom.MinimumWaitingTime);
                        // The initial estimate is set only once, on the first update, while the
                        // current estimate is overwritten on every call.
                        if (teleconsultation.InitialEstimatedWaitTime is null)
                            teleconsultation.SetInitialEstimatedWaitTime(estimatedWaitTime.TimeOfDay);
                        teleconsultation.SetEstimatedWaitTime(estimatedWaitTime.TimeOfDay);
                        // The commit comes before the notification, so the saved estimate is in
                        // place when the waiting-time event is sent.
                        await unitOfWork.CommitAsync();
                        await eventNotifierService.NotifyTeleconsultationWaitingTimeUpdatedAsync(request.TeleconsultationId, estimatedWaitTime);
                        break;
                    case TeleconsultationState.CANCELLED:
                        await eventNotifierService.NotifyTeleconsultationCancelled(request.TeleconsultationId);
                        // CANCELLED and FINISHED_CONSULTATION send their own event and then return
                        // an error, so no state-updated notification follows.
                        return ServiceResponse.Error($"UpdateTeleconsultationWaitingTimes_{request.TeleconsultationId}");
                    case TeleconsultationState.FINISHED_CONSULTATION:
                        await eventNotifierService.NotifyTeleconsultationFinishedAsync(request.TeleconsultationId);
                        return ServiceResponse.Error($"UpdateTeleconsultationWaitingTimes_{request.TeleconsultationId}");
                    case TeleconsultationState.IN_CONSULTATION:
                        await eventNotifierService.NotifyTeleconsultationAboutToBeginAsync(request.TeleconsultationId);
                        break;
                }
            }
            else
            {
                // For non-FOR_NOW types the stored state decides the outcome, and both IN_ROOM and
                // IN_CONSULTATION send the about-to-begin event.
                switch (teleconsultation.State)
                {
                    case TeleconsultationState.IN_CONSULTATION:
                        await eventNotifierService.NotifyTeleconsultationAboutToBeginAsync(request.TeleconsultationId);
                        break;
                    case TeleconsultationState.CANCELLED:
                        await eventNotifierService.NotifyTeleconsultationCancelled(request.TeleconsultationId);
                        return ServiceResponse.Error($"UpdateTeleconsultationWaitingTimes_{request.TeleconsultationId}");
                    case TeleconsultationState.FINISHED_CONSULTATION:
                        await eventNotifierService.NotifyTeleconsultationFinishedAsync(request.TeleconsultationId);
                        return ServiceResponse.Error($"UpdateTeleconsultationWaitingTimes_{request.TeleconsultationId}");
                    case TeleconsultationState.IN_ROOM:
                        await eventNotifierService.NotifyTeleconsultationAboutToBeginAsync(request.TeleconsultationId);
                        break;
                    case TeleconsultationState.SCHEDULED:
                        // A scheduled consultation's estimates are both the appointment's time of
                        // day, and here the initial estimate is overwritten even if it was already
                        // set.
                        teleconsultation.SetInitialEstimatedWaitTime(teleconsultation.Date.TimeOfDay);
                        teleconsultation.SetEstimatedWaitTime(teleconsultation.Date.TimeOfDay);
                        await unitOfWork.CommitAsync();
                        break;
                }
            }

            await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(request.TeleconsultationId);
            return ServiceResponse.Success();
        }
    }
}
