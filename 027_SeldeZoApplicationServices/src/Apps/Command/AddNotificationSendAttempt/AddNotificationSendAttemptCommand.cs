/*
 * Immutable MediatR request that records one send attempt, successful or not, against a
 * notification identified by its integer id.
 */
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.AddNotificationSendAttempt
{
    public class AddNotificationSendAttemptCommand : IRequest<API.Services.Responses.ServiceResponse>
    {
        public bool IsSuccess { get; }
        public int NotificationId { get; }
        
        public AddNotificationSendAttemptCommand(int notificationId, bool isSuccess)
        {
            NotificationId = notificationId;
            IsSuccess = isSuccess;
        }
    }
}
