/*
 * Push notification contract that mixes synchronous sends, by id or in bulk, with an asynchronous
 * processing call by id.
 */
using SeldeZo.Domain.Apps.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Apps.Infrastructure
{
    public interface IPushNotificationsCenterService
    {
        void SendNotification(int notificationId);
        Task ProcessNotificationAsync(int id);
        void SendNotifications(List<Notification> notifications);
    }
}
