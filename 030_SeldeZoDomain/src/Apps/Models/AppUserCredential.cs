/*
 * Stores an app user's credential hash and salt exactly as passed in, without hashing anything
 * itself. SetAuthenticatedDevice records which device authenticated, and DeviceId stays null until
 * it is called.
 */
using SeldeZo.Domain.Apps.Models;

namespace SeldeZo.Domain.Apps.Models
{
    public class AppUserCredential
    {
        public AppUserCredential(int appUserId, string hashedCredential, string salt)
        {
            AppUserId = appUserId;
            HashedCredential = hashedCredential;
            Salt = salt;
        }

        public void SetAuthenticatedDevice(int deviceId)
        {
            DeviceId = deviceId;
        }

        public int Id { get; private set; }
        public int AppUserId { get; private set; }
        public string HashedCredential { get; private set; }
        public string Salt { get; private set; }
        public bool IsDeleted { get; private set; }
        public int? DeviceId { get; private set; }
    }
}
