/*
 * Fetches a tracked Warehouse entity by id from the database context, returning null when none
 * matches and the first row if several do.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Logistics.Models;
using SeldeZo.Domain.Logistics.Repositories;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.Logistics
{
    public class WarehousesRepository : RepositoryBase, IWarehousesRepository
    {
        public WarehousesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public Task<Warehouse> GetByIdAsync(int id)
        {
            return dbContext.Warehouses.FirstOrDefaultAsync(x => x.Id == id);
        }
    }
}
