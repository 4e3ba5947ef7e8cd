/*
 * Looks up health problems either by code or by integer id. Both lookups return the first matching
 * row, or null when none matches, and neither checks that the match is unique.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.OperatingRoom.Repositories;
using SeldeZo.Domain.Shared.Models;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.OperatingRoom
{
    public class HealthProblemsRepository : RepositoryBase, IHealthProblemsRepository
    {
        public HealthProblemsRepository(GarvaTecContext dbContext)
            : base(dbContext)
        {
        }

        public Task<HealthProblem> GetByCodeAsync(string code)
        {
            // EF Core translates this string equality to SQL, so whether codes match regardless of
            // case depends on the database collation.
            return dbContext.HealthProblems.FirstOrDefaultAsync(x => x.Code == code);
        }

        public Task<HealthProblem> GetByIdAsync(int id)
        {
            return dbContext.HealthProblems.FirstOrDefaultAsync(x => x.Id == id);
        }
    }
}
