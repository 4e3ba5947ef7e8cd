/*
 * Older polling path for teleconsultation waiting times: a recurring Hangfire job calls
 * ProcessUpdateTeleconsultationWaitingTimes, which sends an update command through MediatR and
 * stops the job once the command reports an error. It uses the same job id format as
 * TeleconsultationWaitingTimeService, so scheduling through either one replaces the other's job
 * for that teleconsultation.
 */
using Hangfire;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.UpdateTeleconsultationWaitingTime;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using MediatR;
using System.Threading.Tasks;
using API.Services.Responses;

namespace SeldeZo.Infrastructure.Hangfire.Obsolete
{
    [System.Obsolete("Use TeleconsultationWaitingTimeService service instead")]
    public class TeleconsultationWaitingTimesObsoleteService : ITeleconsultationWaitingTimesObsoleteService
    {
        private readonly IMediator mediator;

        public TeleconsultationWaitingTimesObsoleteService(IMediator mediator)
        {
            this.mediator = mediator;
        }

        [System.Obsolete("Use TeleconsultationWaitingTimeService.ScheduleUpdate service instead")]
        public void UpdateTeleconsultationWaitingTimes(int teleconsultationId)
        {
            RecurringJob.AddOrUpdate($"UpdateTeleconsultationWaitingTimes_{teleconsultationId}", 
                () => ProcessUpdateTeleconsultationWaitingTimes(teleconsultationId, false), "0/15 * * ? * *");
        }

        [System.Obsolete("Use TeleconsultationWaitingTimeService.Update or TeleconsultationWaitingTimeService.Cancel service instead")]
        public async Task<ServiceResponse> ProcessUpdateTeleconsultationWaitingTimes(int teleconsultationId, bool isCancel = false)
        {
            var response = await mediator.Send(new UpdateTeleconsultationWaitingTimeCommand(teleconsultationId, isCancel));
            
            if (response.HasError)
                RecurringJob.RemoveIfExists($"UpdateTeleconsultationWaitingTimes_{teleconsultationId}");

            return response;
        }
    }
}
