/*
 * Reads Device rows by id, by notification identifiers, or through AppUserDeviceLinks, and stages
 * new devices in the context. Link-based lookups count only links marked logged on and can be
 * narrowed to one application. Add only stages the entity, so saving happens when the context is
 * saved.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Apps
{
    public class DevicesRepository : RepositoryBase, IDevicesRepository
    {

        #region Constructor
        public DevicesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }
        #endregion

        #region Methods
        public Task<Device> GetByIdAsync(int deviceId)
        {
            return dbContext.Devices.FirstOrDefaultAsync(x => x.Id == deviceId);
        }

        public Task<Device> GetByNotificationSystemsAsync(string notificationSystemIdentifier, string pushKitNotificationSystemIdentifier)
        {
            // With no push-kit identifier, the match uses the notification identifier alone,
            // whatever the device type.
            if (string.IsNullOrEmpty(pushKitNotificationSystemIdentifier))
            {
                return dbContext.Devices.FirstOrDefaultAsync(x => x.NotificationSystemIdentifier == notificationSystemIdentifier);
            }

            // Because && binds tighter than ||, this matches either an APPLE device by
            // notification identifier alone, or an ANDROID device that matches both identifiers.
            // For example, an APPLE row with the same notification identifier but a different
            // push-kit value still matches.
            return dbContext.Devices.FirstOrDefaultAsync(x => x.NotificationSystemIdentifier == notificationSystemIdentifier && (int)x.DeviceType == (int)Domain.Apps.Models.Enums.DeviceType.APPLE ||
                                                              (int)x.DeviceType == (int)Domain.Apps.Models.Enums.DeviceType.ANDROID && x.NotificationSystemIdentifier == notificationSystemIdentifier
                                                                                                                                       && x.PushKitNotificationSystemIdentifier == pushKitNotificationSystemIdentifier);
        }

        public Task<List<Device>> GetByAppUserAsync(int appUserId)
        {
            // The query starts from the links and projects each one to its device, so a device
            // reached through two logged-on links for this app user would appear twice.
            return dbContext.AppUserDeviceLinks.Include(x => x.Device).Where(x => x.AppUserId == appUserId && x.IsLoggedOn).Select(x => x.Device).ToListAsync();
        }

        public void Add(Device device)
        {
            this.dbContext.Devices.Add(device);
        }

        public Task<List<Device>> GetByPushKitNotificationSystemIdAsync(string pushKitNotificationSystemIdentifier)
        {
            // Only ANDROID devices are considered, and several rows can share the push-kit
            // identifier.
            return this.dbContext.Devices.Where(x => (int)x.DeviceType == (int)Domain.Apps.Models.Enums.DeviceType.ANDROID
                                                && x.PushKitNotificationSystemIdentifier == pushKitNotificationSystemIdentifier).ToListAsync();
        }

        public Task<List<Device>> GetByNotificationSystemIdAsync(string notificationSystemIdentifier)
        {
            // Like the push-kit lookup, this returns every ANDROID device with this notification
            // identifier.
            return this.dbContext.Devices.Where(x => (int)x.DeviceType == (int)Domain.Apps.Models.Enums.DeviceType.ANDROID
                                    && x.NotificationSystemIdentifier == notificationSystemIdentifier).ToListAsync();
        }

        public Task<List<Device>> GetByApplicationAndAppUserAsync(int applicationId, int appUserId)
        {
            // This is the same as GetByAppUserAsync, except that the linked device must also
            // belong to the given application.
            return this.dbContext.AppUserDeviceLinks.Include(x => x.Device).Where(x => x.AppUserId == appUserId && x.IsLoggedOn && x.Device.ApplicationId == applicationId).Select(x => x.Device).ToListAsync();
        }
        #endregion
    }
}
