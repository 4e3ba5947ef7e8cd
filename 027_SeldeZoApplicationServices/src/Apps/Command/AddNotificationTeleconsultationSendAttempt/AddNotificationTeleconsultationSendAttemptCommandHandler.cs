/*
 * Handles AddNotificationTeleconsultationSendAttemptCommand exactly as the plain send-attempt
 * handler does. It reads the notification through INotificationsRepository.GetByIdAsync, calls
 * AddSendAttempt with the outcome and commits the unit of work. Both handlers therefore write to
 * the same notification store through the same entity method.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using API.UnitOfWork;
using SeldeZo.Domain.Apps.Repositories;

namespace SeldeZo.Application.Services.Apps.Command.AddNotificationTeleconsultationSendAttempt
{
    public class AddNotificationTeleconsultationSendAttemptCommandHandler : IRequestHandler<AddNotificationTeleconsultationSendAttemptCommand, API.Services.Responses.ServiceResponse>
    {
        private readonly INotificationsRepository notificationsRepository;
        private readonly IUnitOfWork unitOfWork;

        public AddNotificationTeleconsultationSendAttemptCommandHandler(INotificationsRepository notificationsRepository,
            IUnitOfWork unitOfWork)
        {
            this.notificationsRepository = notificationsRepository;
            this.unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Returns Success only after CommitAsync finishes, and exceptions from loading or
        /// committing are not caught here.
        /// </summary>
        public async Task<API.Services.Responses.ServiceResponse> Handle(AddNotificationTeleconsultationSendAttemptCommand request, CancellationToken cancellationToken)
        {
            var notification = await this.notificationsRepository.GetByIdAsync(request.NotificationId);
            notification.AddSendAttempt(request.IsSuccess);         

            // Without this commit the attempt added to the tracked notification would not be
            // persisted.
            await this.unitOfWork.CommitAsync();

            return API.Services.Responses.ServiceResponse.Success();
        }
    }
}
