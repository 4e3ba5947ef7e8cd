/*
 * Three codes numbered 0 to 2; invalid_teleconsultation comes first and is the default, and
 * invalid_participant_type is last at 2.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.AddTeleconsultationParticipant
{
    public enum AddTeleconsultationParticipantCommandErrorCode
    {
        invalid_teleconsultation,
        invalid_participant,
        invalid_participant_type
    }
}
