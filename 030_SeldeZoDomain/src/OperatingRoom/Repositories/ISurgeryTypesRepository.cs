/*
 * Looks up one surgery type by its short id, asynchronously.
 */
using System.Threading.Tasks;
using SeldeZo.Domain.OperatingRoom.Models;

namespace SeldeZo.Domain.OperatingRoom.Repositories
{
    public interface ISurgeryTypesRepository
    {
        Task<SurgeryType> GetByIdAsync(short id);
    }
}
