/*
 * Contract for episode contact persons: fetch by int id, add, remove and asynchronous update.
 * Unlike Remove, Add returns the entity.
 */
using System.Threading.Tasks;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;

namespace SeldeZo.Domain.DayCareHospital.Hemodialysis.Repositories
{
  public interface IEpisodeContactPersonRepository
  {
    Task<DayEpisodeContactPerson> GetAsync(int id);
    void Remove(DayEpisodeContactPerson episodeContactPerson);
    DayEpisodeContactPerson Add(DayEpisodeContactPerson episodeContactPerson);
    Task UpdateAsync(DayEpisodeContactPerson episodeContactPerson);
  }
}
