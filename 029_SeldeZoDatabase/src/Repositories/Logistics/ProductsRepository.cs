/*
 * Fetches a tracked Product entity by id from the database context, returning null when none
 * matches and the first row if several do.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Logistics.Models;
using SeldeZo.Domain.Logistics.Repositories;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.Logistics
{
    public class ProductsRepository : RepositoryBase, IProductsRepository
    {
        public ProductsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public Task<Product> GetByIdAsync(int productId)
        {
            return dbContext.Products.FirstOrDefaultAsync(x => x.Id == productId);
        }
    }
}
