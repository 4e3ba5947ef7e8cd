/*
 * Looks up a surgery type by its short id through the shared database context.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.OperatingRoom.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.OperatingRoom
{
    public class SurgeryTypesRepository : RepositoryBase, ISurgeryTypesRepository
    {
        public SurgeryTypesRepository(GarvaTecContext dbContext)
            : base(dbContext)
        {
        }

        public Task<SurgeryType> GetByIdAsync(short id)
        {
            // Null when no type matches; throws if the id is duplicated.
            return dbContext.SurgeryTypes.SingleOrDefaultAsync(x => x.Id == id);
        }
    }
}
