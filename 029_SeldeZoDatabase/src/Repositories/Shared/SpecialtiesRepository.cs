/*
 * Fetches one specialty by id from the Specialties set and returns the entity directly, with no
 * further mapping.
 */
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Shared.Repositories;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Database.Contexts;

namespace SeldeZo.Database.Repositories.Shared
{
    /// <summary>
    /// Specialties Repository => Interface to acess [Specialties] Table from the Database
    /// </summary>
    public class SpecialtiesRepository : RepositoryBase, ISpecialtiesRepository
    {
        public SpecialtiesRepository(GarvaTecContext dbContext) : base(dbContext) { }

        public Task<Specialty> GetByIdAsync(int id)
        {
            // Returns null when no specialty matches and throws if the id matches more than one
            // row.
            return dbContext.Specialties.SingleOrDefaultAsync(x => x.Id == id);
        }
    }
}
