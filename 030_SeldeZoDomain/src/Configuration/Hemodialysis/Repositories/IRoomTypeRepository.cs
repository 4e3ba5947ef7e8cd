/*
 * Contract for room type storage: lookup by int id or by name within an organization, synchronous
 * add and remove, and asynchronous update.
 */
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Configuration.Hemodialysis.Repositories
{
    public interface IRoomTypeRepository
    {
        Task<RoomType> GetAsync(int id);
        Task<RoomType> GetbyNameInOrganizationAsync(string name, int organizationId);
        void Add(RoomType roomType);
        void Remove(RoomType roomType);
        Task UpdateAsync(RoomType roomtype);
    }
}
