/*
 * Access to links between app users and users: get one by app user id or by an identifier string
 * plus its type, add one, or list all links for a long user id.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Apps.Repositories
{
    public interface IAppUserUsersRepository
    {
        Task<AppUserUser> GetByAppUserIdAsync(int appUserId);
        Task<AppUserUser> GetByUserIdentifierAsync(string userIdentifier, AppUserIdentifierType identifierType);
        void Add(AppUserUser appUserUser);
        Task<List<AppUserUser>> ListByUserIdAsync(long userId);
    }
}
