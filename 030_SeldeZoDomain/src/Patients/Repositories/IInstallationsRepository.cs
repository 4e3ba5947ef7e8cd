using System.Threading.Tasks;
using SeldeZo.Domain.Patients.Models;

namespace SeldeZo.Domain.Patients.Repositories
{
    /// <summary>
    /// Installations are keyed by a short id and can also be looked up by the owning user's long
    /// id.
    /// </summary>
    public interface IInstallationsRepository
    {
        /// <summary>
        ///     Gets installation by intallationId
        /// </summary>
        /// <param name="installationId"></param>
        /// <returns></returns>
        Task<Installation> GetByIdAsync(short installationId);

        /// <summary>
        ///     Gets installation by the user id
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        Task<Installation> GetByUserAsync(long userId);
    }
}
