/*
 * Stores and reads app user credentials: add one, remove a list, fetch one by id, or list those of
 * an app user, optionally narrowed to one device. Add and Remove are synchronous.
 */
using SeldeZo.Domain.Apps.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Apps.Repositories
{
    public interface IAppUserCredentialsRepository
    {
        void Add(AppUserCredential appUserCredential);
        Task<List<AppUserCredential>> ListByAppUserIdAsync(int appUserId);
        void Remove(List<AppUserCredential> appUserCredentials);
        Task<AppUserCredential> GetByIdAsync(int appUserCredentialId);
        Task<List<AppUserCredential>> ListByAppUserIdDeviceIdAsync(int appUserId, int deviceId);
    }
}
