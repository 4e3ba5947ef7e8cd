/*
 * Contract for station property storage, with lookup by int id or by name within an organization.
 */
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Configuration.Hemodialysis.Repositories
{
    public interface IStationPropertyRepository
    {
        /// <summary>
        /// Unlike Remove, Add returns a StationProperty, so callers can keep using the returned
        /// instance.
        /// </summary>
        StationProperty Add(StationProperty stationProperty);
        Task<StationProperty> GetbyNameInOrganizationAsync(string name, int organizationId);
        Task UpdateAsync(StationProperty stationProperty);
        Task<StationProperty> GetAsync(int id);
        void Remove(StationProperty stationProperty);
    }
}
