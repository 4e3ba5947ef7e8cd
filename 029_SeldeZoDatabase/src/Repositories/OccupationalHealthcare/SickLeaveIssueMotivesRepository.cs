/*
 * Adds sick leave issue motives with an id that the repository computes itself, and finds motives
 * by code, returning null when no motive has that code.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.OccupationalHealthcare
{
    public class SickLeaveIssueMotivesRepository : RepositoryBase, ISickLeaveIssueMotivesRepository
    {
        public SickLeaveIssueMotivesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task AddAsync(SickLeaveIssueMotive sickLeaveIssueMotive)
        {
            // The nullable cast makes MaxAsync return null on an empty table, so the first motive
            // gets id 1. With ids 1 to 5 stored, the next motive gets 6.
            var maxId = await dbContext.SickLeaveIssueMotives.MaxAsync(x => (int?)x.Id) ?? 0;
            sickLeaveIssueMotive.SetId(maxId + 1);
            dbContext.SickLeaveIssueMotives.Add(sickLeaveIssueMotive);
        }

        public async Task<SickLeaveIssueMotive> GetByCodeAsync(string code)
        {
            return await dbContext.SickLeaveIssueMotives.SingleOrDefaultAsync(x => x.Code == code);
        }
    }
}
