/*
 * Reads app users by int id or by an external identifier string with its type, and adds new ones
 * synchronously.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Apps.Repositories
{
    public interface IAppUsersRepository
    {
        Task<AppUser> GetByIdAsync(int id);
        Task<AppUser> GetByIdentifierAsync(string externalIdentifier, AppUserIdentifierType identifierType);
        void Add(AppUser appUser);
    }
}
