/*
 * Reads human body parts from the shared database context, either one by its short id or the whole
 * table at once.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.OperatingRoom.Repositories;
using SeldeZo.Domain.Shared.Models;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.OperatingRoom
{
    public class HumanBodyPartsRepository : RepositoryBase, IHumanBodyPartsRepository
    {
        public HumanBodyPartsRepository(GarvaTecContext dbContext)
            : base(dbContext)
        {
        }

        public Task<HumanBodyParts> GetByIdAsync(short id)
        {
            // Null when no row has the id; throws if more than one does.
            return dbContext.HumanBodyParts.SingleOrDefaultAsync(x => x.Id == id);
        }

        /// <summary>
        /// Loads every row with no filter or ordering; an empty table yields an empty list rather
        /// than null.
        /// </summary>
        public Task<List<HumanBodyParts>> ListAllAsync()
        {
            return dbContext.HumanBodyParts.ToListAsync();
        }
    }
}
