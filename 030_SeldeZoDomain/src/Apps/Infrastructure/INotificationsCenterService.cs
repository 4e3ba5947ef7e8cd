/*
 * Generic notification contract: send a notification whose payload type is T, or process a stored
 * one by its id.
 */
using SeldeZo.Domain.Apps.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Apps.Infrastructure
{
    public interface INotificationsCenterService<T>
    {
        Task SendNotificationAsync(AppNotification<T> appNotification);
        Task ProcessNotificationAsync(int notificationId);
    }
}
