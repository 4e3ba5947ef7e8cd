/*
 * Handles CreateGenericNotificationCommand by wrapping the command values into an
 * AppNotification<int> and passing it to INotificationsCenterService<int>.SendNotificationAsync.
 * Delivery and any persistence are left entirely to that service, because this handler touches no
 * repository or unit of work.
 */
using MediatR;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Apps.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Apps.Command.CreateGenericNotification
{
    public class CreateGenericNotificationCommandHandler : IRequestHandler<CreateGenericNotificationCommand, API.Services.Responses.ServiceResponse>
    {
        private readonly INotificationsCenterService<int> notificationsCenterService;

        public CreateGenericNotificationCommandHandler(INotificationsCenterService<int> notificationsCenterService)
        {
            this.notificationsCenterService = notificationsCenterService;
        }

        /// <summary>
        /// Returns Success once SendNotificationAsync completes, and exceptions from the service
        /// propagate unchanged.
        /// </summary>
        public async Task<API.Services.Responses.ServiceResponse> Handle(CreateGenericNotificationCommand request, CancellationToken cancellationToken)
        {
            // The constructor arguments follow the order user id, type, data, generic id, so
            // mixing up the two integer payloads would compile but swap their meaning.
            await this.notificationsCenterService.SendNotificationAsync(new AppNotification<int>(request.AppUserId, request.NotificationType, request.NotificationData, request.GenericId));

            return API.Services.Responses.ServiceResponse.Success();
        }
    }
}
