/*
 * Stages new notifications in the context and reads one back by id with its Device loaded, using
 * GetGraph as the shared base query.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Apps
{
    public class NotificationsRepository : RepositoryBase, INotificationsRepository
    {

        #region Constructor
        public NotificationsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }
        #endregion

        #region Methods
        public void Add(Notification createNotificationModel)
        {
            this.dbContext.Notifications.Add(createNotificationModel);
        }

        public Task<Notification> GetByIdAsync(int id)
        {
            return GetGraph().FirstOrDefaultAsync(x => x.Id == id);

        }

        /// <summary>
        /// The query is returned as IIncludableQueryable so that callers can add filters or
        /// ThenInclude steps below the Device navigation.
        /// </summary>
        private IIncludableQueryable<Notification, Device> GetGraph()
        {
            return this.dbContext.Notifications.Include(x => x.Device);
        }
        #endregion
    }
}
