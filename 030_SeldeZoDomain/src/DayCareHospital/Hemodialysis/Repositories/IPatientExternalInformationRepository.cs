/*
 * Contract to load and update a day care episode's patient external information, keyed by the
 * clinical episode Guid.
 */
using System;
using System.Threading.Tasks;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;

namespace SeldeZo.Domain.DayCareHospital.Hemodialysis.Repositories
{
  public interface IPatientExternalInformationRepository
  {
    Task<DayCareEpisodePatientExternalInformation> GetAsync(Guid pkClinicalEpisode);
    Task UpdateAsync(DayCareEpisodePatientExternalInformation patientExternalInformation);
  }
}
