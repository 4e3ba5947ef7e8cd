/*
 * Contract to load a day care clinical episode by its hemodialysis episode Guid and to save its
 * changes asynchronously.
 */
using System;
using System.Threading.Tasks;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;

namespace SeldeZo.Domain.DayCareHospital.Hemodialysis.Repositories
{
  public interface IDayCareClinicalEpisodeRepository
  {

    Task<DayCareClinicalEpisode> GetAsync(Guid pkHemodialysisEpisode);
    Task UpdateAsync(DayCareClinicalEpisode dayCareClinicalEpisode);

  }
}
