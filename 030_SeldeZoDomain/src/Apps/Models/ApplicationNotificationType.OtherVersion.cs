/*
 * Join record linking an application to a notification type. It carries key values and navigation
 * properties for both sides, plus created and updated timestamps, and all members are publicly
 * settable.
 */
using System;
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Domain.Apps.Models
{
    public class ApplicationNotificationType
    {
        public int Id { get; set; }

        public int ApplicationId { get; set; }

        public NotificationType NotificationTypeId { get; set; }

        public Application Application { get; set; }
        
        public NotificationType NotificationType { get; set; }
        
        public DateTime CreatedDate { get; set; }

        public DateTime UpdatedDate { get; set; }
    }
}
