using System;
using System.Threading.Tasks;
using SeldeZo.Domain.OperatingRoom.Models;

namespace SeldeZo.Domain.OperatingRoom.Repositories
{
    /// <summary>
    /// Episodes have both an integer id and a Guid primary key, and each has its own lookup.
    /// </summary>
    public interface ISurgeryEpisodesRepository
    {
        /// <summary>
        ///     Returns a single admission, by its id 
        /// </summary>
        /// <param name="episodeId">Id of the episode to return</param>
        /// <returns></returns>
        Task<SurgeryEpisode> GetByIdAsync(int episodeId);

        /// <summary>
        ///     Returns a single admission, by its primary key 
        /// </summary>
        /// <param name="episodePk">Primary key of the episode to return</param>
        /// <returns></returns>
        Task<SurgeryEpisode> GetByPkAsync(Guid episodePk);

        /// <summary>
        /// Persists only the appointment part of the episode, kept separate from the full update
        /// below.
        /// </summary>
        Task UpdateAppointmentAsync(SurgeryEpisode surgeryEpisode);

        /// <summary>
        /// Persists the whole episode.
        /// </summary>
        Task UpdateAsync(SurgeryEpisode surgeryEpisode);
    }
}
