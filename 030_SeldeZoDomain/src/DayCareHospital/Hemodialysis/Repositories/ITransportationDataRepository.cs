/*
 * Same shape as external information: transportation data is loaded by clinical episode Guid and
 * updated asynchronously.
 */
using System;
using System.Threading.Tasks;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;

namespace SeldeZo.Domain.DayCareHospital.Hemodialysis.Repositories
{
  public interface ITransportationDataRepository
  {
    Task<DayCareEpisodeTransportationData> GetAsync(Guid pkClinicalEpisode);
    Task UpdateAsync(DayCareEpisodeTransportationData transportationData);
  }
}
