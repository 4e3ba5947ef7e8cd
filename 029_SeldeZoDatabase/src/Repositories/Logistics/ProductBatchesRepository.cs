/*
 * Looks up and stages product batch entities directly on the database context. Lookups return null
 * when nothing matches, and Add only tracks the batch until the context saves.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Logistics.Models;
using SeldeZo.Domain.Logistics.Repositories;
using System;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Logistics
{
    public class ProductBatchesRepository : RepositoryBase, IProductBatchesRepository
    {
        public ProductBatchesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public Task<ProductBatch> GetByIdAsync(Guid pk)
        {
            return dbContext.ProductBatches.FirstOrDefaultAsync(x => x.Pk == pk);
        }

        public Task<ProductBatch> GetByCodeAndProductIdAsync(int productId, string code)
        {
            // Include loads Product onto the returned batch. A batch matches only when both the
            // product id and the code are equal.
            return dbContext.ProductBatches.Include(x => x.Product)
                .FirstOrDefaultAsync(x => x.Product.Id == productId && x.Code == code);
        }

        public void Add(ProductBatch batch)
        {
            dbContext.ProductBatches.Add(batch);
        }
    }
}
