/*
 * Stages pairing messages and finds the most recent one for an app user. Each message is joined to
 * its AppUserCredential to reach the AppUserId. One lookup keeps messages with no device, the
 * other keeps messages for a given device. Both sort by SentDatetime descending and return the
 * first message, or null.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Apps
{
    public class PairingMessagesRepository : RepositoryBase, IPairingMessagesRepository
    {

        #region Constructor
        public PairingMessagesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }
        #endregion

        #region Methods
        public void Add(PairingMessage pairingMessage)
        {
            dbContext.PairingMessages.Add(pairingMessage);
        }

        public Task<PairingMessage> GetLatestByAppUserAsync(int appUserId)
        {
            // The anonymous pair lets the filter use the credential's AppUserId. The DeviceId ==
            // null condition keeps only messages not yet tied to any device.
            var query = from messages in dbContext.PairingMessages
                        join credentials in dbContext.AppUserCredentials on messages.AppUserCredentialId equals credentials.Id
                        select new { messages, credentials.AppUserId } into x
                        where x.AppUserId == appUserId && x.messages.DeviceId == null
                        orderby x.messages.SentDatetime descending
                        select x.messages;

            return query.FirstOrDefaultAsync();
        }

        public Task<PairingMessage> GetLatestByAppUserDeviceAsync(int appUserId, int deviceId)
        {
            // A message for this device is skipped if its credential belongs to a different app
            // user.
            var query = from messages in dbContext.PairingMessages
                        join credentials in dbContext.AppUserCredentials on messages.AppUserCredentialId equals credentials.Id
                        where credentials.AppUserId == appUserId && messages.DeviceId == deviceId
                        orderby messages.SentDatetime descending
                        select messages;

            return query.FirstOrDefaultAsync();
        }
        #endregion
    }
}
