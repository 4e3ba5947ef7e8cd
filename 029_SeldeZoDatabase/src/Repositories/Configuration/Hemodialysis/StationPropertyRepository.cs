/*
 * Manages station properties per organization through the shared context: add, lookup by id or
 * name, rename and remove. Nothing here saves, so each change reaches the database only when the
 * context is saved.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using SeldeZo.Domain.Configuration.Hemodialysis.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Configuration.Hemodialysis
{
    public class StationPropertyRepository : RepositoryBase, IStationPropertyRepository
    {
        public StationPropertyRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public StationProperty Add(StationProperty stationProperty)
        {
            // Returns the instance the change tracker now holds as added; any store-generated Id
            // is final only after the save.
            return dbContext.StationProperties.Add(stationProperty).Entity;
        }

        public async Task<StationProperty> GetbyNameInOrganizationAsync(string name, int organizationId)
        {
            return await dbContext.StationProperties
                .FirstOrDefaultAsync(x => x.Name == name && x.OrganizationId == organizationId);
        }

        public async Task UpdateAsync(StationProperty stationProperty)
        {
            // Requires a row with stationProperty.Id; only Name is copied, and the tracked entity
            // records the change for the next save.
            var stationPropertyToUpdate = await dbContext.StationProperties.FirstOrDefaultAsync(x => x.Id == stationProperty.Id);
            stationPropertyToUpdate.Name = stationProperty.Name;
        }

        public async Task<StationProperty> GetAsync(int id)
        {
            return await dbContext.StationProperties.FirstOrDefaultAsync(x => x.Id == id);
        }

        public void Remove(StationProperty stationProperty)
        {
            dbContext.StationProperties.Remove(stationProperty);
        }
    }
}
