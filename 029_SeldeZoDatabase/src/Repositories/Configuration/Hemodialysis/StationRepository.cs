/*
 * Queries stations by type and checks whether any station still refers to a given station property
 * or dialysis shift. The checks run as existence queries and load no stations.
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
    public class StationRepository : RepositoryBase, IStationRepository
    {
        public StationRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<List<Station>> GetByStationTypeId(int stationTypeId)
        {
            return await dbContext.Stations
                .Where(x => x.StationTypeId == stationTypeId)
                .ToListAsync();
        }

        public async Task<bool> HasAnyStationWithPropertyAsync(int stationPropertyId)
        {
            // True when at least one station has a property row whose
            // DayCareEpisodeStationPropertyId equals stationPropertyId; false when none do,
            // including when there are no stations.
            return await dbContext.Stations
                .AnyAsync(x => x.Properties.Any(y => y.DayCareEpisodeStationPropertyId == stationPropertyId));
        }

        public async Task<bool> HasAnyStationWithDialysisShiftAsync(int dialysisShiftId)
        {
            return await dbContext.Stations
               .AnyAsync(x => x.EpisodePatientStations.Any(y => y.DialysisShiftId == dialysisShiftId));
        }
    }
}
