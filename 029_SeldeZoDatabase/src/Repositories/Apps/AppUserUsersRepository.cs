/*
 * Looks up links between app users and users, always loading the linked AppUser with each row. Add
 * only stages a new link in the shared GarvaTecContext, so nothing is written until that context's
 * changes are saved.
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
    public class AppUserUsersRepository : RepositoryBase, IAppUserUsersRepository
    {
        #region Constructor

        public AppUserUsersRepository(GarvaTecContext dbContext) : base(dbContext) { }

        #endregion

        #region Methods
        public Task<AppUserUser> GetByAppUserIdAsync(int appUserId)
        {
            // SingleOrDefaultAsync returns null when no link exists and throws if more than one
            // link has this AppUserId.
            return dbContext.AppUserUsers.Include(x => x.AppUser).SingleOrDefaultAsync(x => x.AppUserId == appUserId);
        }

        public Task<AppUserUser> GetByUserIdentifierAsync(string userIdentifier, Domain.Apps.Models.Enums.AppUserIdentifierType identifierType)
        {
            // A row matches only when both the identifier and its type agree, so the same
            // identifier under another type is not found.
            return dbContext.AppUserUsers.Include(x => x.AppUser).SingleOrDefaultAsync(x => x.AppUser.Identifier == userIdentifier && (int)x.AppUser.IdentifierType == (int)identifierType);
        }

        public void Add(AppUserUser appUserUser)
        {
            dbContext.AppUserUsers.Add(appUserUser);
        }

        public Task<List<AppUserUser>> ListByUserIdAsync(long userId)
        {
            return dbContext.AppUserUsers.Include(x => x.AppUser).Where(x => x.UserId == userId).ToListAsync();
        }
        #endregion
    }
}
