/*
 * Contract to load one warehouse by its int id.
 */
using SeldeZo.Domain.Logistics.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Logistics.Repositories
{
    public interface IWarehousesRepository
    {
      Task<Warehouse> GetByIdAsync(int id);
    }
}
