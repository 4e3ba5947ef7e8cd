/*
 * Manages room types in the DayCareEpisodeRoomTypes set: lookup by id or by name within an
 * organization, add, remove and rename. Writes only change tracked state; the context's save sends
 * them to the database.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using SeldeZo.Domain.Configuration.Hemodialysis.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Configuration.Hemodialysis
{
    public class RoomTypeRepository : RepositoryBase, IRoomTypeRepository
    {
        public RoomTypeRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<RoomType> GetAsync(int id)
        {
            return await dbContext.DayCareEpisodeRoomTypes.FirstOrDefaultAsync(x => x.Id == id);
        }

        public async Task<RoomType> GetbyNameInOrganizationAsync(string name, int organizationId)
        {
            // Returns null when that organization has no room type with this exact name; names in
            // other organizations do not match.
            return await dbContext.DayCareEpisodeRoomTypes
                .FirstOrDefaultAsync(x => x.Name == name && x.OrganizationId == organizationId);
        }

        public void Add(RoomType roomType)
        {
            dbContext.DayCareEpisodeRoomTypes.Add(roomType);
        }

        public void Remove(RoomType roomType)
        {
            dbContext.DayCareEpisodeRoomTypes.Remove(roomType);
        }

        public async Task UpdateAsync(RoomType roomType)
        {
            // Requires a row with roomType.Id; only Name is copied onto the tracked entity, so the
            // argument's other fields are ignored.
            var roomTypeToUpdate = await dbContext.DayCareEpisodeRoomTypes.FirstOrDefaultAsync(x => x.Id == roomType.Id);
            roomTypeToUpdate.Name = roomType.Name;
        }
    }
}
