/*
 * Ties one video-session participant, doctor or patient, to a teleconsultation and an app user.
 * Create is the public entry point. It picks the app user, falling back to the teleconsultation's
 * own, then calls the private constructor, which copies the teleconsultation's Id into
 * TeleconsultationId. The parameterless private constructor leaves every field at its default.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class TeleconsultationVideoParticipant
    {
        public int Id { get; private set; }
        public int TeleconsultationId { get; private set; }
        public string ParticipantIdentifier { get; private set; } // identifier returned by third-party API. ex: tokbox returns Id created by them when calling REST method: CreateSession.
        public ParticipantType Type { get; private set; } // Doctor or patient.
        public int? AppUserId { get; private set; }
        public bool IsDeleted { get; private set; }

        // Aggregates:
        public Teleconsultation Teleconsultation { get; private set; }

        private TeleconsultationVideoParticipant
        (
            Teleconsultation teleconsultation,
            ParticipantType participantType,
            string participantIdentifier,
            int appUserId
        )
        {
            Teleconsultation = teleconsultation;
            // This dereferences teleconsultation, so a null one throws NullReferenceException.
            TeleconsultationId = teleconsultation.Id;
            AppUserId = appUserId;
            ParticipantIdentifier = participantIdentifier;
            Type = participantType;
        }

        private TeleconsultationVideoParticipant()
        {
        }

        public static TeleconsultationVideoParticipant Create
        (
            Teleconsultation teleconsultation,
            ParticipantType participantType,
            string participantIdentifier,
            AppUser appUser = null
        )
        {
            return new TeleconsultationVideoParticipant
            (
                teleconsultation,
                participantType,
                participantIdentifier,
                appUser == null ? teleconsultation.AppUserId : appUser.Id
            );
        }
    }
}
