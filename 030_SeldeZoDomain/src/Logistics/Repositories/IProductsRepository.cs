/*
 * Contract to load one product by its int id.
 */
using SeldeZo.Domain.Logistics.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Logistics.Repositories
{
    public interface IProductsRepository
    {
      Task<Product> GetByIdAsync(int productId);

    }
}
