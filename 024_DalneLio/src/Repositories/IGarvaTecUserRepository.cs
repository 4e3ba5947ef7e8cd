/*
 * Declares lookups of an M1User by username and password, or by user id within an organization
 * key.
 */
using System;
using System.Threading.Tasks;
using DalneLio.Models;

namespace DalneLio.Repositories
{
    public interface IGarvaTecUserRepository
    {
        Task<M1User> GetUserAsync(string username, string password);
        Task<M1User> GetUserByOrganizationAsync(int userId, Guid pkOrganization);
    }
}
