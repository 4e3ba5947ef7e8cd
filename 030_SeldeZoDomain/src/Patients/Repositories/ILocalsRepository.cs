using System;
using System.Threading.Tasks;
using SeldeZo.Domain.Scheduling.Models;

namespace SeldeZo.Domain.Patients.Repositories
{
    /// <summary>
    /// Locals are looked up by Guid primary key or by integer id. The Local type comes from the
    /// Scheduling models.
    /// </summary>
    public interface ILocalsRepository
    {
        /// <summary>
        ///     Returns an instance of Local based on its primary key
        /// </summary>
        /// <param name="localPk">Local primary key</param>
        /// <returns>Local within the repository</returns>
        Task<Local> GetByPkAsync(Guid localPk);

        /// <summary>
        /// Lookup by integer id, as an alternative to the Guid key above.
        /// </summary>
        Task<Local> GetByIdAsync(int value);
    }
}
