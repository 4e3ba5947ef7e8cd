/*
 * Carries a request to add a participant of a given ParticipantType to a teleconsultation, as a
 * MediatR request whose ServiceResponse carries a string. The three values are fixed in the
 * constructor and read through get-only properties.
 */
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.AddTeleconsultationParticipant
{
    public class AddTeleconsultationParticipantCommand : IRequest<ServiceResponse<string>>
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
