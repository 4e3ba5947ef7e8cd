/*
 * Reads scheduler jobs by Id, by code or as a full list, loading each with its JobProperties
 * collection through Include.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Extensibility.SystemScheduler.Models;
using SeldeZo.Domain.Extensibility.SystemScheduler.Repositories;
using SeldeZo.Domain.Shared.Common.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Extensibility.SystemScheduler
{
    public class SystemJobsRepository : RepositoryBase, ISystemJobsRepository
    {
        public SystemJobsRepository(GarvaTecContext dbContext) : base(dbContext) { }
        public async Task<Job> GetByIdAsync(int id)
        {
            return await this.dbContext.Jobs.Include(x => x.JobProperties).FirstOrDefaultAsync(x => x.Id == id);
        }

        public async Task<Job> GetByCodeAsync(string code)
        {
            // Returns null when no job has this code. The comparison runs in the database, so
            // letter case follows its collation.
            return await this.dbContext.Jobs.Include(x => x.JobProperties).FirstOrDefaultAsync(x => x.Code == code);
        }

        public async Task<List<Job>> ListAsync()
        {
            // Loads every job with no filter or order.
            return await this.dbContext.Jobs.Include(x => x.JobProperties).ToListAsync();
        }
    }
}
