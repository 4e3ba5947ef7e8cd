using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationVideoParticipants
{
    /// <summary>
    /// A participant of the video call: its type, the identifier it joined the call with, and for
    /// participants who joined through the app, the app user's identifier.
    /// </summary>
    public class TeleconsultationVideoParticipant
    {
        public ParticipantType Type { get; set; }
        public string ParticipantIdentifier { get; set; }
        public Identifier PatientIdentifier { get; set; }
    }
}
