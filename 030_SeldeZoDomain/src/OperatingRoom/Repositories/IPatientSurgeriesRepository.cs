using System.Threading.Tasks;
using SeldeZo.Domain.OperatingRoom.Models;

namespace SeldeZo.Domain.OperatingRoom.Repositories
{
    /// <summary>
    /// Looks up a patient surgery through its episode id rather than through its own key.
    /// </summary>
    public interface IPatientSurgeriesRepository
    {
        /// <summary>
        ///     Returns a patient surgery, by its episode id 
        /// </summary>
        /// <param name="episodeId"></param>
        Task<PatientSurgery> GetByEpisodeIdAsync(int episodeId);
    }
}
