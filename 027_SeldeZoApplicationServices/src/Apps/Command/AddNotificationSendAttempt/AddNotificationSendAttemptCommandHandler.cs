/*
 * Handles AddNotificationSendAttemptCommand by loading the notification, appending a send attempt
 * with the given outcome and committing through the unit of work. The repository and the unit of
 * work must share the same context, because the change is made on the loaded entity and only the
 * commit persists it.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using API.UnitOfWork;
using SeldeZo.Domain.Apps.Repositories;

namespace SeldeZo.Application.Services.Apps.Command.AddNotificationSendAttempt
{
    public class AddNotificationSendAttemptCommandHandler : IRequestHandler<AddNotificationSendAttemptCommand, API.Services.Responses.ServiceResponse>
    {
        private readonly INotificationsRepository notificationsRepository;
        private readonly IUnitOfWork unitOfWork;

        public AddNotificationSendAttemptCommandHandler(INotificationsRepository notificationsRepository,
            IUnitOfWork unitOfWork)
        {
            this.notificationsRepository = notificationsRepository;
            this.unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Always answers Success once the commit completes, and an exception from the load or the
        /// commit propagates to the caller.
        /// </summary>
        public async Task<API.Services.Responses.ServiceResponse> Handle(AddNotificationSendAttemptCommand request, CancellationToken cancellationToken)
        {
            var notification = await this.notificationsRepository.GetByIdAsync(request.NotificationId);
            // The attempt is added to the tracked entity and is not saved explicitly, so it
            // reaches storage only through the commit below.
            notification.AddSendAttempt(request.IsSuccess);

            await this.unitOfWork.CommitAsync();

            return API.Services.Responses.ServiceResponse.Success();
        }
    }
}
