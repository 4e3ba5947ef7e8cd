/*
 * Reads identifier type rows from the context. They can be listed for one app user type or fetched
 * by their identifier type enum value.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions;

namespace SeldeZo.Database.Repositories.Apps
{
    public class AppUserIdentifierTypesRepository : RepositoryBase, IAppUserIdentifierTypesRepository
    {
        public AppUserIdentifierTypesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public Task<List<IdentifierType>> ListAsync(AppUserType appUserType)
        {
            // Returns every identifier type whose AppUserType matches, or an empty list if none
            // match.
            return dbContext.IdentifierTypes.Where(x => x.AppUserType == appUserType).ToListAsync();
        }

        public Task<IdentifierType> GetByAppUserIdentifierType(AppUserIdentifierType appUserIdentifierType)
        {
            // Expects at most one row per enum value. It returns null when none is found and
            // throws if several share the value.
            return dbContext.IdentifierTypes.SingleOrDefaultAsync(x => x.AppUserIdentifierType == appUserIdentifierType);
        }
    }
}
