/*
 * Polls a teleconsultation's waiting state every 15 seconds through one recurring Hangfire job per
 * teleconsultation, sends notifications and stores estimated wait times. ScheduleUpdate registers
 * the job that calls UpdateAndSave, which loads the teleconsultation, passes it to
 * UpdateTransactionAsync and commits the unit of work only when that returns true.
 * UpdateTransactionAsync reads a live status from the remote waiting room for FOR_NOW
 * teleconsultations and the stored State for all others. It removes the job itself when the
 * teleconsultation ends, is cancelled or the remote room returns an error other than an invalid
 * user session.
 */
using Hangfire;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using System;
using System.Linq;
using System.Threading.Tasks;
using API.UnitOfWork;

namespace SeldeZo.Infrastructure.Hangfire
{
    using Teleconsultation = SeldeZo.Domain.Scheduling.Teleconsultation.Models.Teleconsultation;

    public class TeleconsultationWaitingTimeService : ITeleconsultationWaitingTimeService
    {
        private readonly IEventNotifierService eventNotifierService;
        private readonly ITeleconsultationRemoteService teleconsultationRemoteService;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;

        public TeleconsultationWaitingTimeService(IEventNotifierService eventNotifierService,
            ITeleconsultationRemoteService teleconsultationRemoteService,
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork)
        {
            this.eventNotifierService = eventNotifierService;
            this.teleconsultationRemoteService = teleconsultationRemoteService;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
        }

        public void ScheduleUpdate(int teleconsultationId)
        {
            // AddOrUpdate with a fixed id per teleconsultation means calling this again replaces
            // the existing job rather than adding a second one, and the six-field cron runs it
            // every 15 seconds.
            RecurringJob.AddOrUpdate($"UpdateTeleconsultationWaitingTimes_{teleconsultationId}", 
                () => UpdateAndSave(teleconsultationId), "0/15 * * ? * *");
        }

        public async Task UpdateAndSave(int teleconsultationId)
        {
            var jobId = $"UpdateTeleconsultationWaitingTimes_{teleconsultationId}";
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(teleconsultationId);
            // A missing teleconsultation stops the polling for good, and nothing is committed.
            if (teleconsultation == null)
            {
                RecurringJob.RemoveIfExists(jobId);
                return;
            }

            var isSuccess = await UpdateTransactionAsync(teleconsultation);
            if (isSuccess)
            {
                // Every false result comes after the job has been removed, and those paths change
                // nothing on the entity, so there is nothing to save.
                await unitOfWork.CommitAsync();
            }
        }

        public async Task<bool> UpdateTransactionAsync(Teleconsultation teleconsultation)
        {
            var jobId = $"UpdateTeleconsultationWaitingTimes_{teleconsultation.Id}";
            if (teleconsultation.Type == TeleconsultationType.FOR_NOW)
            {
                var teleconsultationWaitingRoomResponse = await teleconsultationRemoteService
                    .GetRoomAppUserAsync(int.Parse(teleconsultation.TeleconsultationWaitingRoom.Code), teleconsultation.AppUserId);
                TeleconsultationWaitingRoomAppUser teleconsultationWaitingRoomAppUser;
                if (teleconsultationWaitingRoomResponse.HasError)
                {
                    if (teleconsultationWaitingRoomResponse
                        .Errors.Any(x => x.Code == GetRemoteWaitingRoomErrorCode.invalid_user_session))
                    {
                        teleconsultationWaitingRoomAppUser = new TeleconsultationWaitingRoomAppUser(teleconsultation.AppUserId, 
                            teleconsultation.Priority, teleconsultation.State);
                    }
                    else
                    {
                        RecurringJob.RemoveIfExists(jobId);
                        return false;
                    }
                }
                else
                {
                    teleconsultationWaitingRoomAppUser = teleconsultationWaitingRoomResponse.Model;
                }

                if (teleconsultationWaitingRoomAppUser.Status == TeleconsultationState.IN_ROOM)
                {
                    // The expected time from the remote room wins; without one, the wait is
                    // estimated as now plus MinimumWaitingTime minutes, so a minimum of 10 at
                    // 14:05 gives 14:15.
                    var time = teleconsultationWaitingRoomAppUser.ConsultationExpectedTime ?? 
                               DateTime.Now.AddMinutes(teleconsultation.TeleconsultationWaitingRoom.MinimumWaitingTime);
                    // The initial estimate is set only on the first in-room run, and later runs
                    // overwrite just the current estimate. Only the time of day is stored, while
                    // the full date and time go into the notification.
                    if (teleconsultation.InitialEstimatedWaitTime == null)
                    {
                        teleconsultation.SetInitialEstimatedWaitTime(time.TimeOfDay);
                    }

                    teleconsultation.SetEstimatedWaitTime(time.TimeOfDay);
                    await eventNotifierService.NotifyTeleconsultationWaitingTimeUpdatedAsync(teleconsultation.Id, time);
                }
                else if (teleconsultationWaitingRoomAppUser.Status == TeleconsultationState.CANCELLED)
                {
                    // Cancelled and finished are end states: they notify, stop the job and return
                    // false, so neither the commit nor the state-updated notification follows.
                    await eventNotifierService.NotifyTeleconsultationCancelled(teleconsultation.Id);
                    RecurringJob.RemoveIfExists(jobId);
                    return false;
                }
                else if (teleconsultationWaitingRoomAppUser.Status == TeleconsultationState.FINISHED_CONSULTATION)
                {
                    await eventNotifierService.NotifyTeleconsultationFinishedAsync(teleconsultation.Id);
                    RecurringJob.RemoveIfExists(jobId);
                    return false;
                }
                else if (teleconsultationWaitingRoomAppUser.Status == TeleconsultationState.IN_CONSULTATION)
                {
                    // IN_CONSULTATION only sends a notification, so polling continues and the run
                    // still returns true.
                    await eventNotifierService.NotifyTeleconsultationAboutToBeginAsync(teleconsultation.Id);
                }
            }
            else
            {
                // Other teleconsultation types have no remote room to ask, so the stored State
                // drives the same notifications, with IN_ROOM handled like IN_CONSULTATION.
                if (teleconsultation.State == TeleconsultationState.IN_ROOM)
                {
                    await eventNotifierService.NotifyTeleconsultationAboutToBeginAsync(teleconsultation.Id);
                }
                else if (teleconsultation.State == TeleconsultationState.CANCELLED)
                {
                    await eventNotifierService.NotifyTeleconsultationCancelled(teleconsultation.Id);
                    RecurringJob.RemoveIfExists(jobId);
                    return false;
                }
                else if (teleconsultation.State == TeleconsultationState.FINISHED_CONSULTATION)
                {
                    await eventNotifierService.NotifyTeleconsultationFinishedAsync(teleconsultation.Id);
                    RecurringJob.RemoveIfExists(jobId);
                    return false;
                }
                else if (teleconsultation.State == TeleconsultationState.IN_CONSULTATION)
                {
                    await eventNotifierService.NotifyTeleconsultationAboutToBeginAsync(teleconsultation.Id);
                }
                else if (teleconsultation.State == TeleconsultationState.SCHEDULED)
                {
                    // A scheduled teleconsultation has both estimates reset to its booked time of
                    // day on every run.
                    teleconsultation.SetInitialEstimatedWaitTime(teleconsultation.Date.TimeOfDay);
                    teleconsultation.SetEstimatedWaitTime(teleconsultation.Date.TimeOfDay);
                }
            }

            // Every path that does not end the polling, including statuses no branch matches, ends
            // here and returns true so that UpdateAndSave commits.
            await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);
            return true;
        }

        public Task Cancel(Teleconsultation teleconsultation)
        {
            // Only sends the cancellation notification and leaves the recurring job in place.
            return eventNotifierService.NotifyTeleconsultationCancelled(teleconsultation.Id);
        }
    }
}
