/*
 * Loads the NotificationType row whose Id equals the enum value converted to short, or null when
 * no such row exists.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Apps
{
    public class NotificationTypesRepository : RepositoryBase, INotificationTypesRepository
    {

        #region Constructor
        public NotificationTypesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }
        #endregion

        #region Methods
        public Task<NotificationType> GetByIdAsync(SeldeZo.Domain.Apps.Models.Enums.NotificationType notificationType)
        {
            // The cast happens before the query, so the lambda compares Id against a plain short
            // variable rather than an enum expression.
            short notificationTypeId = (short)notificationType;
            return this.dbContext.NotificationTypes.FirstOrDefaultAsync(x => x.Id == notificationTypeId);
        }
        #endregion
    }
}
