/*
 * MediatR request that asks for one device's notification of a given type, answered with an
 * AppNotification inside a ServiceResponse.
 */
using SeldeZo.Application.Services.Apps.Query.GetCompatibilities;
using API.Services.Responses;
using SeldeZo.Domain.Apps.Models.Enums;
using MediatR;
using SeldeZo.CrossCutting.Settings;

namespace SeldeZo.Application.Services.Apps.Query.GetAppNotification
{
    public class GetAppNotificationQuery : IRequest<ServiceResponse<AppNotification>>
    {
        /// <summary>
        /// Note the argument order: the type comes before the device id.
        /// </summary>
        public GetAppNotificationQuery(NotificationType notificationType, int deviceId)
        {
            DeviceId = deviceId;
            NotificationType = notificationType;
        }

        public int DeviceId { get; }

        public NotificationType NotificationType { get; }
    }
}
