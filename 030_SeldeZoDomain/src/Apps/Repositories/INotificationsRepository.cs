/*
 * Adds a notification synchronously and reads one back by id.
 */
using SeldeZo.Domain.Apps.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Apps.Repositories
{
    public interface INotificationsRepository
    {
        void Add(Notification createNotificationModel);
        Task<Notification> GetByIdAsync(int id);
    }
}
