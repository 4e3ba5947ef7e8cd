/*
 * Manages station types: add, lookup by id or by name within an organization, rename and remove,
 * with every write left for the context's next save.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using SeldeZo.Domain.Configuration.Hemodialysis.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Configuration.Hemodialysis
{
    public class StationTypeRepository : RepositoryBase, IStationTypeRepository
    {
        public StationTypeRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public StationType Add(StationType stationType)
        {
            // Returns the instance the context now tracks as added.
            return dbContext.StationTypes.Add(stationType).Entity;
        }

        public async Task Update(StationType stationType)
        {
            // Requires a row with stationType.Id; only Name is copied, and the argument's other
            // fields are not applied.
            var stationTypeToUpdate = await dbContext.StationTypes.FirstOrDefaultAsync(x => x.Id == stationType.Id);
            stationTypeToUpdate.Name = stationType.Name;
        }

        public void Remove(StationType stationType)
        {
            dbContext.StationTypes.Remove(stationType);
        }

        public async Task<StationType> Get(int id)
        {
            return await dbContext.StationTypes.FirstOrDefaultAsync(x => x.Id == id);
        }

        public async Task<StationType> GetbyNameInOrganization(string name, int organizationId)
        {
            // Returns null when the organization has no station type with this name.
            return await dbContext.StationTypes
                .FirstOrDefaultAsync(x => x.Name == name && x.OrganizationId == organizationId);
        }
    }
}
