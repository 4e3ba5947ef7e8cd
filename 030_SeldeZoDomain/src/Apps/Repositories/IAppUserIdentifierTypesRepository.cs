/*
 * Reads identifier types: all those for one app user type, or the one matching a given
 * AppUserIdentifierType.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Apps.Repositories
{
    public interface IAppUserIdentifierTypesRepository
    {
        Task<List<IdentifierType>> ListAsync(AppUserType appUserType);
        Task<IdentifierType> GetByAppUserIdentifierType(AppUserIdentifierType appUserIdentifierType);
    }
}
