/*
 * Looks up app users by primary key or by an external identifier paired with its identifier type,
 * and stages new users in the context.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;
using static Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions;

namespace SeldeZo.Database.Repositories.Apps
{
    public class AppUsersRepository : RepositoryBase, IAppUsersRepository
    {
        public AppUsersRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public Task<AppUser> GetByIdAsync(int id)
        {
            // Returns null when the id does not exist.
            return dbContext.AppUsers.SingleOrDefaultAsync(x => x.Id == id);
        }

        public Task<AppUser> GetByIdentifierAsync(string externalIdentifier, AppUserIdentifierType identifierType)
        {
            // The identifier only counts together with its type, so the same string under two
            // types gives two different users. A duplicate pair makes SingleOrDefault throw.
            return dbContext.AppUsers.SingleOrDefaultAsync(x => x.Identifier == externalIdentifier &&
                                                                x.IdentifierType == identifierType);
        }

        public void Add(AppUser appUser)
        {
            dbContext.AppUsers.Add(appUser);
        }
    }
}
