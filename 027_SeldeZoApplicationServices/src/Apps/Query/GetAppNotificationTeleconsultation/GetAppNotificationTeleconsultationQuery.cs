/*
 * Carries a teleconsultation id, a notification type and a device id as a MediatR request answered
 * with a ServiceResponse wrapping an AppNotificationTeleconsultation. The values are set once in
 * the constructor and are read-only afterwards.
 */
using API.Services.Responses;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using MediatR;
using NotificationType = SeldeZo.Domain.Apps.Models.Enums.NotificationType;

namespace SeldeZo.Application.Services.Apps.Query.GetAppNotificationTeleconsultation
{
    public class GetAppNotificationTeleconsultationQuery : IRequest<ServiceResponse<AppNotificationTeleconsultation>>
    {
        /// <summary>
        /// The parameter order differs from the property order: the teleconsultation id comes first
        /// and the device id last.
        /// </summary>
        public GetAppNotificationTeleconsultationQuery(
            int teleconsultationId,
            NotificationType notificationType,
            int deviceId
        )
        {
            DeviceId = deviceId;
            TeleconsultationId = teleconsultationId;
            NotificationType = notificationType;
        }

        public int DeviceId { get; }
        public int TeleconsultationId { get; }
        public NotificationType NotificationType { get; }
    }
}
