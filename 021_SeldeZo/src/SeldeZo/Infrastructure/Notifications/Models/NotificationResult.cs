/*
 * Carries the outcome of one push send. HasError marks failure, ReasonCode holds the provider's
 * code, and ExceptionError is set for failures that have no provider code.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;

namespace SeldeZo.Infrastructure.Notifications.Models
{
    public class ExceptionError
    {
        public string ErrorMessage { get; }
        public string ErrorContent { get; }

        public ExceptionError(string errorMessage, string errorContent)
        {
            ErrorMessage = errorMessage;
            ErrorContent = errorContent;
        } 
    }

    public class NotificationResult
    {
        public NotificationResult(AppNotificationItem appNotificationItem)
        {
            AppNotificationItem = appNotificationItem;
        }

        public bool HasError { get; set; }
        /// <summary>
        /// ProcessNotificationAsync ignores any result that has this set, whatever its ReasonCode,
        /// unless that code is on the retry list.
        /// </summary>
        public ExceptionError ExceptionError { get; set; }
        public string ReasonCode { get; set; }
        public string ResponseContent { get; set; }
        public AppNotificationItem AppNotificationItem { get; set; }
    }
}
