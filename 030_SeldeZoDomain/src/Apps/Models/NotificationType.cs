/*
 * Describes a kind of notification by name, subject and body, with a deleted flag. The only
 * constructor is private and parameterless, and only ApplicationNotificationTypes has a public
 * setter.
 */
using System.Collections.Generic;

namespace SeldeZo.Domain.Apps.Models
{
    public class NotificationType
    {
        public short Id { get; private set; }
        public bool IsDeleted { get; private set; }
        public string Name { get; private set; }
        public string Subject { get; private set; }
        public string Body { get; private set; }
        public string CustomFieldSp { get; private set; }

        public List<ApplicationNotificationType> ApplicationNotificationTypes { get; set; }

        private NotificationType() { }
    }
}
