/*
 * Lists the rooms of one room type, read from the DayCareEpisodeRooms set.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using SeldeZo.Domain.Configuration.Hemodialysis.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Configuration.Hemodialysis
{
    public class RoomRepository : RepositoryBase, IRoomRepository
    {
        public RoomRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<List<Room>> GetByRoomTypeIdAsync(int roomTypeId)
        {
            // Matches on RoomTypeId alone, with no organization filter, loads no related data, and
            // returns an empty list when no room has this RoomTypeId.
            return await dbContext.DayCareEpisodeRooms
                .Where(x => x.RoomTypeId == roomTypeId)
                .ToListAsync();
        }
    }
}
