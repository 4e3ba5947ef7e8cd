/*
 * Finds the applications registered for a notification type by querying the link rows between
 * applications and notification types.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions;

namespace SeldeZo.Database.Repositories.Apps
{
    public class ApplicationNotificationTypesRepository : RepositoryBase,
        IApplicationNotificationTypesRepository
    {
        public ApplicationNotificationTypesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public Task<List<Application>> GetApplicationsByNotificationTypeAsync(Domain.Apps.Models.Enums.NotificationType notificationTypeId)
        {
            // The query projects each matching link to its Application. Distinct collapses
            // repeats, so an application linked twice to the type appears once. No match gives an
            // empty list.
            return dbContext.ApplicationNotificationTypes.Include(x => x.Application).Where(x => x.NotificationTypeId == notificationTypeId).Select(x => x.Application).Distinct().ToListAsync();
        }
    }
}
