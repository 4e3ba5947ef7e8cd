using System.Threading.Tasks;
using SeldeZo.Domain.Patients.Models;

namespace SeldeZo.Domain.Patients.Repositories
{
    /// <summary>
    /// Read-only lookup of organizations, keyed by an integer id.
    /// </summary>
    public interface IOrganizationsRepository
    {
        /// <summary>
        ///     Gets an organization by id
        /// </summary>
        /// <param name="organizationId">Id identifier of the organization to retrieve from storage</param>
        /// <returns>Organization</returns>
        Task<Organization> GetByIdAsync(int organizationId);
    }
}
