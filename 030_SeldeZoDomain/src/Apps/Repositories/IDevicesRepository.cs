/*
 * Device lookups: by id, by the pair of notification and push kit identifiers, by either
 * identifier alone, by app user, or by application and app user. Only the id lookup and the
 * identifier-pair lookup return a single device; the others return lists.
 */
using SeldeZo.Domain.Apps.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Apps.Repositories
{
    public interface IDevicesRepository
    {
        Task<Device> GetByIdAsync(int deviceId);
        Task<Device> GetByNotificationSystemsAsync(string notificationSystemIdentifier, string pushKitNotificationSystemIdentifier);
        Task<List<Device>> GetByAppUserAsync(int appUserId);
        void Add(Device device);
        Task<List<Device>> GetByPushKitNotificationSystemIdAsync(string pushKitNotificationSystemIdentifier);
        Task<List<Device>> GetByApplicationAndAppUserAsync(int applicationId, int appUserId);
        Task<List<Device>> GetByNotificationSystemIdAsync(string notificationSystemIdentifier);
    }
}
