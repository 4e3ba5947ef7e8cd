using System.Threading.Tasks;
using SeldeZo.Domain.OperatingRoom.Models;

namespace SeldeZo.Domain.OperatingRoom.Repositories
{
    /// <summary>
    /// Read-only lookup of anesthesia types, keyed by an integer id.
    /// </summary>
    public interface IAnesthesiaTypesRepository
    {
        /// <summary>
        ///     Gets AnesthesiaType by id value
        /// </summary>
        /// <param name="value">AnesthesiaType Id value</param>
        /// <returns>Instance of AnesthesiaType</returns>
        Task<AnesthesiaType> GetByIdAsync(int value);
    }
}
