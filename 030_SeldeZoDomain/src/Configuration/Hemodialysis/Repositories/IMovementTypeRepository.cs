/*
 * Contract to fetch an organization movement type by int id and to save its changes
 * asynchronously.
 */
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Configuration.Hemodialysis.Repositories
{
    public interface IMovementTypeRepository
    {
        Task UpdateAsync(OrganizationMovementType movementType);
        Task<OrganizationMovementType> GetById(int id);
    }
}
