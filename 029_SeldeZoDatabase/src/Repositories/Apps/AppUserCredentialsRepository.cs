/*
 * Looks up and stages changes to app user credential rows through the database context held by the
 * base class. Lookups query the database when awaited. Add and Remove only mark entities in the
 * context, so nothing is written until the caller saves the context.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions;

namespace SeldeZo.Database.Repositories.Apps
{
    public class AppUserCredentialsRepository : RepositoryBase, IAppUserCredentialsRepository
    {
        public AppUserCredentialsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public void Add(AppUserCredential appUserCredential)
        {
            dbContext.AppUserCredentials.Add(appUserCredential);
        }

        public Task<AppUserCredential> GetByIdAsync(int appUserCredentialId)
        {
            // Returns null when no credential has this id. FirstOrDefault takes the first match
            // and does not fail on duplicates.
            return dbContext.AppUserCredentials.FirstOrDefaultAsync(x => x.Id == appUserCredentialId);
        }

        public Task<List<AppUserCredential>> ListByAppUserIdAsync(int appUserId)
        {
            return dbContext.AppUserCredentials.Where(x => x.AppUserId == appUserId).ToListAsync();
        }

        public Task<List<AppUserCredential>> ListByAppUserIdDeviceIdAsync(int appUserId, int deviceId)
        {
            // Both the user id and the device id must match. No match gives an empty list, not
            // null.
            return dbContext.AppUserCredentials.Where(x => x.AppUserId == appUserId && x.DeviceId == deviceId).ToListAsync();
        }

        public void Remove(List<AppUserCredential> appUserCredentials)
        {
            // Marks every passed credential for deletion. An empty list changes nothing.
            dbContext.AppUserCredentials.RemoveRange(appUserCredentials);
        }
    }
}
