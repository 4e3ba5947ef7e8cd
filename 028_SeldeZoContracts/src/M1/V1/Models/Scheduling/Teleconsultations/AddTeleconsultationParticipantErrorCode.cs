/*
 * Lists the reasons that adding a participant to a teleconsultation can fail. The
 * teleconsultation, the participant or the participant type may be missing, with unknown_error at
 * 0.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum AddTeleconsultationParticipantErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation,
        [Description("Participant doesn't exist")]
        invalid_participant,
        [Description("Participant type doesn't exist")]
        invalid_participant_type,
    }
}
