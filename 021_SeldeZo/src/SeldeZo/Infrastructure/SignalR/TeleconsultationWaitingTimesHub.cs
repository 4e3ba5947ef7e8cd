/*
 * When a client connects for a teleconsultation, it joins that id's group and three notifier calls
 * run in order: finished, cancelled and state-updated. Then the teleconsultation is loaded and
 * handed to the waiting-time service, and the unit of work is committed. Each step is awaited, so
 * an exception stops the rest and skips the commit.
 */
using System.Globalization;
using System.Threading.Tasks;
using API.UnitOfWork;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using Microsoft.AspNetCore.SignalR;
using SDK.SignalRHubs.Clients;
using SDK.SignalRHubs.Hubs;

namespace SeldeZo.Infrastructure.SignalR
{
    public class TeleconsultationWaitingTimesHub : Hub<ITeleconsultationWaitingTimesHubClient>, ITeleconsultationWaitingTimesHub
    {
        private readonly ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;

        public TeleconsultationWaitingTimesHub(ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService, IEventNotifierService eventNotifierService, ITeleconsultationsRepository teleconsultationsRepository, IUnitOfWork unitOfWork)
        {
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.eventNotifierService = eventNotifierService;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task Connect(int teleconsultationId)
        {
            await Groups.AddToGroupAsync(Context.ConnectionId, teleconsultationId.ToString(CultureInfo.InvariantCulture));

            // The group is joined first, so notifications these calls send to the
            // teleconsultation's group can include this new connection.
            await eventNotifierService.NotifyTeleconsultationFinishedAsync(teleconsultationId);
            await eventNotifierService.NotifyTeleconsultationCancelled(teleconsultationId);
            await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultationId);

            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(teleconsultationId);
            await teleconsultationWaitingTimesService.UpdateTransactionAsync(teleconsultation);
            // The commit comes last, so work the update queued in the unit of work is saved
            // together.
            await unitOfWork.CommitAsync();
        }
    }
}
