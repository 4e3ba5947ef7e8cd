/*
 * Contract for users keyed by long user id or by int person id, with add and update that each take
 * an insertUser id.
 */
using SeldeZo.Domain.HealthProfessionals.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.HealthProfessionals.Repositories
{
    public interface IUsersRepository
  {
    Task<User> GetByIdAsync(long userId);
    Task<User> GetByPersonIdAsync(int personId);
    Task AddAsync(User user, long insertUser);
    Task UpdateAsync(User user, long insertUser);
  }
}
