/*
 * Looks up a single surgery-team function by its integer id through the shared database context.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.OperatingRoom.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.OperatingRoom
{
    public class FunctionSugeryTeamRepository : RepositoryBase, IFunctionSugeryTeamRepository
    {
        public FunctionSugeryTeamRepository(GarvaTecContext dbContext)
            : base(dbContext)
        {
        }

        public Task<FunctionSugeryTeam> GetByIdAsync(int id)
        {
            // Returns null when no row has this id; SingleOrDefaultAsync throws if two or more
            // rows share it.
            return dbContext.FunctionSugeryTeam.SingleOrDefaultAsync(x => x.Id == id);
        }
    }
}
