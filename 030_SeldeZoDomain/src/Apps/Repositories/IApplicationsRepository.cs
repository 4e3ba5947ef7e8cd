/*
 * Access to applications: by id, by bundle id string, all of them, or the first one for a device
 * type. Add is synchronous.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Apps.Repositories
{
    public interface IApplicationsRepository
    {
        Task<Application> GetByIdAsync(int appId);
        Task<Application> GetByBundleIdAsync(string bundleId);
        void Add(Application application);
        Task<List<Application>> ListAsync();
        Task<Application> GetFirstByDeviceTypeAsync(DeviceType deviceType);
    }
}
