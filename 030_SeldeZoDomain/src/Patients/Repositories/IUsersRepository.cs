using System.Threading.Tasks;
using SeldeZo.Domain.Patients.Models;

namespace SeldeZo.Domain.Patients.Repositories
{
    /// <summary>
    /// User ids are long, unlike the int patient ids.
    /// </summary>
    public interface IUsersRepository
    {
        /// <summary>
        /// Gets a User by id
        /// </summary>
        /// <param name="userId">Id of the <see cref="User"></see></param>
        /// <returns></returns>
        Task<User> GetByIdAsync(long userId);
    }
}
