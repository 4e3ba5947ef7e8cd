/*
 * Stages new work locals on the database context and finds them by code or by Pk, returning null
 * when no row matches.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.OccupationalHealthcare
{
    public class WorkLocalsRepository : RepositoryBase, IWorkLocalsRepository
    {
        public WorkLocalsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public void Add(WorkLocal entity)
        {
            // The entity is only tracked here; it is inserted on the context's next save.
            dbContext.WorkLocals.Add(entity);
        }

        public async Task<WorkLocal> GetByCodeAsync(string code)
        {
            // Both lookups use SingleOrDefaultAsync, so a code or Pk found on more than one row
            // throws.
            return await dbContext.WorkLocals.SingleOrDefaultAsync(x => x.Code == code);
        }

        public Task<WorkLocal> GetByPkAsync(Guid pk)
        {
            return dbContext.WorkLocals.SingleOrDefaultAsync(x => x.Pk == pk);
        }
    }
}
