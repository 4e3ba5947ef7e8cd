/*
 * Reads and stages links between app users and devices. Every query starts from GetGraph, so each
 * returned link comes with its Device and AppUser already loaded. Add only stages the link in the
 * context until the caller saves.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Apps
{
    public class AppUserDeviceLinkRepository : RepositoryBase, IAppUserDeviceLinkRepository
    {
        private readonly ILogger<AppUserDeviceLinkRepository> logger;

        public AppUserDeviceLinkRepository(GarvaTecContext dbContext, ILogger<AppUserDeviceLinkRepository> logger) : base(dbContext)
        {
            this.logger = logger;
        }

        public void Add(AppUserDeviceLink appUserDeviceLink)
        {
            dbContext.AppUserDeviceLinks.Add(appUserDeviceLink);
        }

        /// <summary>
        /// Eager-loads both navigations in the same query. The return type names AppUser only
        /// because that is the last Include.
        /// </summary>
        private IIncludableQueryable<AppUserDeviceLink, AppUser> GetGraph()
        {
            return dbContext.AppUserDeviceLinks.Include(x => x.Device).Include(x => x.AppUser);
        }

        public Task<AppUserDeviceLink> GetAsync(int appUserId, int deviceId)
        {
            // SingleOrDefault returns null when no link matches and throws when more than one link
            // exists for the same user and device pair.
            return GetGraph().SingleOrDefaultAsync(x => x.AppUserId == appUserId && x.DeviceId == deviceId);
        }

        public Task<List<AppUserDeviceLink>> GetByDeviceAsync(int deviceId)
        {
            return GetGraph().Where(x => x.DeviceId == deviceId).ToListAsync();
        }

        public Task<AppUserDeviceLink> GetByDeviceAndAppUserAsync(int deviceId, int appUserId)
        {
            // Uses the same filter as GetAsync with the arguments in the other order.
            // FirstOrDefault returns one link even if duplicates exist, instead of throwing.
            return GetGraph().Where(x => x.DeviceId == deviceId && x.AppUserId == appUserId).FirstOrDefaultAsync();
        }

        public Task<List<AppUserDeviceLink>> GetByAppUserAsync(int appUserId)
        {
            // No links for the user give an empty list.
            return GetGraph().Where(x => x.AppUserId == appUserId).ToListAsync();
        }
    }
}
