/*
 * Raises a notification event for a teleconsultation according to the state it was given. Four
 * states map to event notifier calls; any other state sends nothing, and the handler returns
 * success in every case.
 */
using MediatR;
using SeldeZo.Domain.Shared.Infrastructure;
using API.Services.Responses;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationCommunicationEvent
{
  public class CreateTeleconsultationCommunicationEventCommandHandler : IRequestHandler<CreateTeleconsultationCommunicationEventCommand, ServiceResponse>
  {
    private readonly IEventNotifierService eventNotifierService;

    public CreateTeleconsultationCommunicationEventCommandHandler(IEventNotifierService eventNotifierService)
    {
      this.eventNotifierService = eventNotifierService;
    }

    public async Task<ServiceResponse> Handle(CreateTeleconsultationCommunicationEventCommand request, CancellationToken cancellationToken)
    {
      switch (request.TeleconsultationState)
      {
        case SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationState.IN_ROOM:
          // The new waiting time is always local time plus 15 minutes, whatever the actual queue;
          // for example, entering the room at 10:00 reports 10:15.
          await eventNotifierService.NotifyTeleconsultationWaitingTimeUpdatedAsync(request.TeleconsultationId, DateTime.Now.AddMinutes(15));
          break;
        case SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationState.CANCELLED:
          await eventNotifierService.NotifyTeleconsultationCancelled(request.TeleconsultationId);
          break;
        case SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationState.FINISHED_CONSULTATION:
          await eventNotifierService.NotifyTeleconsultationFinishedAsync(request.TeleconsultationId);
          break;
        case SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationState.IN_CONSULTATION:
          await eventNotifierService.NotifyTeleconsultationAboutToBeginAsync(request.TeleconsultationId);
          break;
      }

      return ServiceResponse.Success();
    }
  }
}
