/*
 * Read-only link between an application and a notification type. Every property is get-only and
 * the only constructor is private and empty, so ordinary callers can neither build nor change an
 * instance.
 */
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Domain.Apps.Models
{
    public class ApplicationNotificationType
    {
        public int Id { get; }
        public bool IsDeleted { get; }
        public int ApplicationId { get; }
        public Enums.NotificationType NotificationTypeId { get; }


        public Application Application { get; }


        private ApplicationNotificationType()
        {
        }
    }
}
