/*
 * Loads one Specialty by its int id, asynchronously.
 */
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Shared.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Repositories
{
    public interface ISpecialtiesRepository
    {
        Task<Specialty> GetByIdAsync(int id);
    }
}
