/*
 * Represents one notification for a device of an application, with message text, optional extra
 * data and an optional related id. Each of the three constructors adds one argument to the
 * previous one. Every property has a private setter, so nothing can be changed from outside after
 * construction.
 */
using SeldeZo.Domain.Apps.Models.Enums;
using System;

namespace SeldeZo.Domain.Apps.Models
{
    public class Notification
    {
        /// <summary>
        /// Leaves both ExtraData and NotificationRelatedId null.
        /// </summary>
        public Notification(int applicationId,
                            int deviceId,
                            NotificationType notificationTypeId,
                            string message)
        {
            ApplicationId = applicationId;
            DeviceId = deviceId;
            NotificationTypeId = notificationTypeId;
            Message = message;
        }

        public Notification(int applicationId,
                            int deviceId,
                            NotificationType notificationTypeId,
                            string message,
                            string extraData)
        {
            ApplicationId = applicationId;
            DeviceId = deviceId;
            NotificationTypeId = notificationTypeId;
            Message = message;
            ExtraData = extraData;
        }

        /// <summary>
        /// notificationRelatedId is a plain int while the property is int?, so this constructor
        /// never stores null; passing 0 stores 0.
        /// </summary>
        public Notification(int applicationId,
                            int deviceId,
                            NotificationType notificationTypeId,
                            string message,
                            string extraData,
                            int notificationRelatedId)
        {
            ApplicationId = applicationId;
            DeviceId = deviceId;
            NotificationTypeId = notificationTypeId;
            Message = message;
            ExtraData = extraData;
            NotificationRelatedId = notificationRelatedId;
        }

        /// <summary>
        /// No constructor sets Id, TotalRetry, the dates or the navigation properties. A new
        /// instance therefore has Id 0, TotalRetry 0, null ExpirationDate and RecievedDate, and
        /// DateTime.MinValue for CreatedDate and UpdatedDate.
        /// </summary>
        public int Id { get; private set; }
        public int ApplicationId { get; private set; }
        public int DeviceId { get; private set; }
        public NotificationType NotificationTypeId { get; private set; }
        public string Message { get; private set; }
        public string ExtraData { get; private set; }
        public int TotalRetry { get; private set; }
        public DateTime? ExpirationDate { get; private set; }
        public DateTime CreatedDate { get; private set; }
        public DateTime UpdatedDate { get; private set; }
        public DateTime? RecievedDate { get; private set; }
        public int? NotificationRelatedId { get; private set; }

        public Application Application { get; private set; }
        public Device Device { get; private set; }
    }

    /// <summary>
    /// Two kinds of teleconsultation notification, NORMAL 0 and APPOINTMENT 1 by implicit
    /// numbering.
    /// </summary>
    public enum NotificationTeleconsultationType
    {
        NORMAL,
        APPOINTMENT
    }
}
