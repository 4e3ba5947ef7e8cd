/*
 * Reads and registers absent reasons through the shared database context. Add only stages the
 * entity, which is inserted when the context's changes are saved, and GetByCodeAsync returns the
 * reason with the given code or null.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.OccupationalHealthcare
{
    public class AbsentReasonsRepository : RepositoryBase, IAbsentReasonsRepository
    {
        public AbsentReasonsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public void Add(AbsentReason absentReason)
        {
            dbContext.AbsentReasons.Add(absentReason);
        }

        public async Task<AbsentReason> GetByCodeAsync(string code)
        {
            // SingleOrDefaultAsync returns null when no reason has the code, and throws if more
            // than one does.
            return await dbContext.AbsentReasons.SingleOrDefaultAsync(x => x.Code == code);
        }
    }
}
