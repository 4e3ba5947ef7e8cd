/*
 * Contract to load one local organization by its int local id.
 */
using SeldeZo.Domain.LocalsOrganization.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.LocalsOrganization.Repositories
{
    public interface ILocalOrganizationRepository
    {
      Task<LocalOrganization> GetByIdAsync(int localId);
    }
}
