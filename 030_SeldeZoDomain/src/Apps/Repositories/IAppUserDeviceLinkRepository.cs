/*
 * Access to links between app users and devices: add one, get a single link by user and device, or
 * list links by device or by app user. The two single-link lookups take their ints in opposite
 * order, so swapped arguments compile silently.
 */
using SeldeZo.Domain.Apps.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Apps.Repositories
{
    public interface IAppUserDeviceLinkRepository
    {
        Task<AppUserDeviceLink> GetAsync(int appUserId, int deviceId);
        void Add(AppUserDeviceLink appUserDeviceLink);
        Task<List<AppUserDeviceLink>> GetByDeviceAsync(int deviceId);
        Task<AppUserDeviceLink> GetByDeviceAndAppUserAsync(int deviceId, int appUserId);
        Task<List<AppUserDeviceLink>> GetByAppUserAsync(int appUserId);
    }
}
