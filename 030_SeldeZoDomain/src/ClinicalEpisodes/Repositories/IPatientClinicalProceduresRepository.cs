/*
 * Contract for listing the patient clinical procedures of one episode by int id, with the same
 * isBilled flag as consumptions.
 */
using SeldeZo.Domain.ClinicalEpisodes.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.ClinicalEpisodes.Repositories
{
  public interface IPatientClinicalProceduresRepository
  {
    Task<List<PatientClinicalProcedure>> GetByEpisodeIdAsync(int episodeId, bool isBilled);
  }
}
