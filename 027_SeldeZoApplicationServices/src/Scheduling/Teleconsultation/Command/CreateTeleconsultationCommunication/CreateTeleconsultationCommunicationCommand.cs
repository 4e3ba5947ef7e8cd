/*
 * Immutable MediatR request naming a teleconsultation, the communication step to send for it, and
 * the inserting user. CreateTeleconsultationCommunicationCommandHandler switches on
 * CommunicationMoment to pick the communication and answers with a plain ServiceResponse.
 */
using MediatR;
using SeldeZo.Domain.Apps.Models.Enums;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationCommunication
{
  public class CreateTeleconsultationCommunicationCommand : IRequest<ServiceResponse>
  {
    public CreateTeleconsultationCommunicationCommand(int teleconsultationId,
                                                      CommunicationStep communicationMoment,
                                                      long insertUser)
    {
      TeleconsultationId = teleconsultationId;
      CommunicationMoment = communicationMoment;
      InsertUser = insertUser;
    }

    public int TeleconsultationId { get; }

    public CommunicationStep CommunicationMoment { get; }
    public long InsertUser { get; }
  }
}
