/*
 * Contract for station queries: a list by station type id, and two yes-or-no checks on whether any
 * station has a given property id or dialysis shift id.
 */
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Configuration.Hemodialysis.Repositories
{
    public interface IStationRepository
    {
        Task<List<Station>> GetByStationTypeId(int stationTypeId);
        Task<bool> HasAnyStationWithPropertyAsync(int stationPropertyId);
        Task<bool> HasAnyStationWithDialysisShiftAsync(int dialysisShiftId);
    }
}
