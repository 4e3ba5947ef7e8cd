/*
 * Request data for adding a participant of a given participant type to a teleconsultation,
 * answered with a string on success or an error code.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.AddTeleconsultationParticipant
{
    /// <summary>
    /// Unlike the file command, success yields a string value, so callers read the result rather
    /// than only the outcome.
    /// </summary>
    public class AddTeleconsultationParticipantCommand : IRequest<ServiceResponseWithSuccessOrError<string, AddTeleconsultationParticipantCommandErrorCode>>
    {
        public AddTeleconsultationParticipantCommand(int teleconsultationId, int participantId,
            ParticipantType participantType)
        {
            TeleconsultationId = teleconsultationId;
            ParticipantId = participantId;
            ParticipantType = participantType;
        }

        public int TeleconsultationId { get; }
        public int ParticipantId { get; }
        public ParticipantType ParticipantType { get; }
    }
}
