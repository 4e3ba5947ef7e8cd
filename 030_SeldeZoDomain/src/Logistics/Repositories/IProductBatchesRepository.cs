/*
 * Contract for product batches: fetch by Guid pk or by batch code within a product id, and add new
 * batches.
 */
using SeldeZo.Domain.Logistics.Models;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Logistics.Repositories
{
    public interface IProductBatchesRepository
    {
        Task<ProductBatch> GetByIdAsync(Guid pk);
        Task<ProductBatch> GetByCodeAndProductIdAsync(int productId, string code);
        void Add(ProductBatch batch);
    }
}
