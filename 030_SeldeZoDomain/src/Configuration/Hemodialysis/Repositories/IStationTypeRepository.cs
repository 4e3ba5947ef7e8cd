/*
 * Contract for station type storage. Update, Get and GetbyNameInOrganization return tasks despite
 * having no Async suffix, and Add returns the StationType.
 */
using System.Threading.Tasks;
using SeldeZo.Domain.Configuration.Hemodialysis.Models;

namespace SeldeZo.Domain.Configuration.Hemodialysis.Repositories
{
    public interface IStationTypeRepository
    {
        StationType Add(StationType stationType);
        void Remove(StationType stationType);
        Task Update(StationType stationType);
        Task<StationType> Get(int id);
        Task<StationType> GetbyNameInOrganization(string name, int organizationId);
    }
}
