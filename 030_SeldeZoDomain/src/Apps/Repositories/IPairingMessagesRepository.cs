/*
 * Adds pairing messages and fetches the latest one for an app user, optionally for one device.
 */
using SeldeZo.Domain.Apps.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Apps.Repositories
{
    public interface IPairingMessagesRepository
    {
        void Add(PairingMessage pairingMessage);
        Task<PairingMessage> GetLatestByAppUserAsync(int appUserId);
        Task<PairingMessage> GetLatestByAppUserDeviceAsync(int appUserId, int deviceId);
    }
}
