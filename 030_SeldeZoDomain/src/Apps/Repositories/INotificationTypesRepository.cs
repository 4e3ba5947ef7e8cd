/*
 * Loads the notification type record for a value of the notification type enum.
 */
using SeldeZo.Domain.Apps.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Apps.Repositories
{
    public interface INotificationTypesRepository
    {
        Task<NotificationType> GetByIdAsync(Models.Enums.NotificationType notificationType);
    }
}
