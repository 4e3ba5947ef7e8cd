/*
 * Carries the data for one MediatR request that answers with a ServiceResponse: a teleconsultation
 * id, a notification type, an optional device id and two notification-system identifiers. All five
 * values are set once by the constructor and exposed through get-only properties, so the request
 * cannot change after it is built.
 */
using API.Services.Responses;
using SeldeZo.Domain.Apps.Models.Enums;
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.CreateTeleconsultationNotification
{
    public class CreateTeleconsultationNotificationCommand : IRequest<ServiceResponse>
    {
        public int TeleconsultationId { get; }

        public NotificationType NotificationType { get; }

        /// <summary>
        /// Nullable, so a caller can leave the device out; what the absent value means is decided
        /// by whoever handles the request.
        /// </summary>
        public int? DeviceId { get; }

        public string NotificationSystemIdentifier { get; }

        public string PushKitNotificationSystemIdentifier { get; }

        public CreateTeleconsultationNotificationCommand(int teleconsultationId, NotificationType notificationType, int? deviceId, string notificationSystemIdentifier, string pushKitNotificationSystemIdentifier)
        {
            PushKitNotificationSystemIdentifier = pushKitNotificationSystemIdentifier;
            TeleconsultationId = teleconsultationId;
            NotificationType = notificationType;
            DeviceId = deviceId;
            NotificationSystemIdentifier = notificationSystemIdentifier;
        }
    }
}
