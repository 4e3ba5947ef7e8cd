/*
 * Immutable MediatR request that records one teleconsultation notification send attempt, carrying
 * the notification id and whether the attempt succeeded.
 */
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.AddNotificationTeleconsultationSendAttempt
{
    public class AddNotificationTeleconsultationSendAttemptCommand : IRequest<API.Services.Responses.ServiceResponse>
    {
        
        public bool IsSuccess { get; }   
        public int NotificationId { get; }

        public AddNotificationTeleconsultationSendAttemptCommand(int notificationId, bool isSuccess)
        {
            NotificationId = notificationId;
            IsSuccess = isSuccess;
        }
    }
}
