/*
 * Loads an organic unit by int id, returning the OperatingRoom model type.
 */
using SeldeZo.Domain.OperatingRoom.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Repositories
{
    public interface IOrganicUnitsRepository
    {
        Task<OrganicUnit> GetByIdAsync(int id);
    }
}
