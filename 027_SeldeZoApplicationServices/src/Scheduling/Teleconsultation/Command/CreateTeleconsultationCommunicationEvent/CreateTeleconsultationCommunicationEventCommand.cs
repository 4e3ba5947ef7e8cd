/*
 * Immutable MediatR request pairing a teleconsultation id with a state;
 * CreateTeleconsultationCommunicationEventCommandHandler raises a matching notification event for
 * some states and always answers with success.
 */
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationCommunicationEvent
{
  public class CreateTeleconsultationCommunicationEventCommand : IRequest<ServiceResponse>
  {
    public CreateTeleconsultationCommunicationEventCommand(int teleconsultationId,
                                                           TeleconsultationState teleconsultationState)
    {
      TeleconsultationId = teleconsultationId;
      TeleconsultationState = teleconsultationState;
    }

    public int TeleconsultationId { get; }

    public TeleconsultationState TeleconsultationState { get; }
  }
}
