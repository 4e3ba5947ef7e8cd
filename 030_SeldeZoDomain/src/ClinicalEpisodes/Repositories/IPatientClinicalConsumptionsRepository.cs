/*
 * Contract for listing the patient clinical consumptions of one episode, taking an isBilled flag
 * alongside the int episode id.
 */
using SeldeZo.Domain.ClinicalEpisodes.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.ClinicalEpisodes.Repositories
{
  public interface IPatientClinicalConsumptionsRepository
  {
    Task<List<PatientClinicalConsumption>> GetByEpisodeIdAsync(int episodeId, bool isBilled);
  }
}
