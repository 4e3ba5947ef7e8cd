/*
 * Contract returning the rooms of one room type as a list, keyed by room type id.
 */
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Configuration.Hemodialysis.Repositories
{
    public interface IRoomRepository
    {
        Task<List<Room>> GetByRoomTypeIdAsync(int roomTypeId);
    }
}
