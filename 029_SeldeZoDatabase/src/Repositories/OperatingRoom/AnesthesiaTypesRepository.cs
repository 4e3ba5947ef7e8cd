/*
 * Looks up a single anesthesia type by its integer id through the shared database context.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.OperatingRoom.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.OperatingRoom
{
    public class AnesthesiaTypesRepository : RepositoryBase, IAnesthesiaTypesRepository
    {
        public AnesthesiaTypesRepository(GarvaTecContext dbContext)
            : base(dbContext)
        {
        }

        public Task<AnesthesiaType> GetByIdAsync(int id)
        {
            // FirstOrDefaultAsync gives null when nothing matches and takes the first row without
            // checking that the id is unique.
            return dbContext.AnesthesiaTypes.FirstOrDefaultAsync(x => x.Id == id);
        }
    }
}
