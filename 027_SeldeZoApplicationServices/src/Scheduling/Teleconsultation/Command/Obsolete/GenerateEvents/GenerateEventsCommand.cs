/*
 * Carries the data for a MediatR request that answers with a plain ServiceResponse: the
 * teleconsultation id, an event type, the person's identifier and name, a notification-system
 * identifier, the inserting user and an optional authenticated app user. All values are set once
 * in the constructor and exposed through get-only properties, so an instance cannot change after
 * it is built.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.GenerateEvents
{
    public class GenerateEventsCommand : IRequest<ServiceResponse>
    {
        public int TeleconsultationId { get; }
        public TeleconsultationEventType TeleconsultationEventType { get; }
        public Identifier PersonIdentifier { get; }
        public string NotificationSystemIdentifier { get; }
        public string PersonName { get; }
        public long InsertUser { get; }

        public int? AuthenticatedAppUserId { get; }

        public GenerateEventsCommand(int teleconsultationId, TeleconsultationEventType teleconsultationEventType, Identifier personIdentifier, string notificationSystemIdentifier, string personName, long insertUser, int? authenticatedAppUserId)
        {
            TeleconsultationId = teleconsultationId;
            TeleconsultationEventType = teleconsultationEventType;
            PersonIdentifier = personIdentifier;
            NotificationSystemIdentifier = notificationSystemIdentifier;
            PersonName = personName;
            InsertUser = insertUser;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }
    }
}
