/*
 * Builds the operating-room domain model from the organization locations table. Only locations
 * flagged as BlocoOperatorio count as operating rooms, so a matching key on a location without the
 * flag yields null. The domain object is rebuilt with Load from the location's Pk, key and
 * organization Pk.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.OperatingRoom.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.OperatingRoom
{
    public class OperatingRoomsRepository : RepositoryBase, IOperatingRoomsRepository
    {
        public OperatingRoomsRepository(GarvaTecContext dbContext)
            : base(dbContext)
        {
        }

        public async Task<Domain.OperatingRoom.Models.OperatingRoom> GetByIdAsync(int id)
        {
            // AsNoTracking means the context does not track this entity, so any change to it would
            // not be saved.
            var operatingRoom = await dbContext.OrgLocaisOrganizacao
                                        .Include(x => x.OrgOrganizacoes)
                                            .ThenInclude(x => x.SysInstalacoes)
                                        .AsNoTracking()
                                        .SingleOrDefaultAsync(x => x.M1SysClKey == id && x.BlocoOperatorio);


            // Null when no flagged location has this key; SingleOrDefaultAsync throws if two do.
            return operatingRoom == null
                ? null
                : Domain.OperatingRoom.Models.OperatingRoom.Load(operatingRoom.Pk, operatingRoom.M1SysClKey, operatingRoom.PkOrganizacao);
        }
    }
}
