/*
 * Reads and edits organization movement types; UpdateAsync loads the tracked row and copies only
 * AlternativeName onto it, leaving the write to the context's next save.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using SeldeZo.Domain.Configuration.Hemodialysis.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Configuration.Hemodialysis
{
    public class MovementTypeRepository : RepositoryBase, IMovementTypeRepository
    {
        public MovementTypeRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task UpdateAsync(OrganizationMovementType movementType)
        {
            // Requires a row with movementType.Id to exist; the fetched entity is tracked, so
            // setting its AlternativeName is the change the next save persists.
            var organizationMovementType = await dbContext.OrganizationMovementTypes.FirstOrDefaultAsync(x => x.Id == movementType.Id);
            organizationMovementType.AlternativeName = movementType.AlternativeName;
        }

        public async Task<OrganizationMovementType> GetById(int id)
        {
            return await dbContext.OrganizationMovementTypes.FirstOrDefaultAsync(x => x.Id == id);
        }
    }
}
