/*
 * Immutable MediatR request, answered with a ServiceResponse, that carries a teleconsultation id,
 * a notification system identifier string and an optional authenticated app user id.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.PatientAnswerCall
{
    public class PatientAnswerCallCommand : IRequest<ServiceResponse>
    {
        public PatientAnswerCallCommand(int teleconsultationId,
            string notificationSystemIdentifier,
            int? authenticatedAppUserId)
        {
            TeleconsultationId = teleconsultationId;
            NotificationSystemIdentifier = notificationSystemIdentifier;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }

        public int TeleconsultationId { get; }
        public string NotificationSystemIdentifier { get; }
        /// <summary>
        /// Nullable, so callers may leave the app user id out.
        /// </summary>
        public int? AuthenticatedAppUserId { get; }
    }
}
