/*
 * Contract for loading a clinical episode by long appointment id or by Guid episode key, and for
 * saving its changes asynchronously.
 */
using SeldeZo.Domain.ClinicalEpisodes.Models;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.ClinicalEpisodes.Repositories
{
    public interface IClinicalEpisodesRepository
    {
        Task<ClinicalEpisode> GetByAppointmentIdAsync(long appointmentId);
        Task<ClinicalEpisode> GetByEpisodePkAsync(Guid episodePk);
        Task UpdateAsync(ClinicalEpisode clinicalEpisode);

    }
}
