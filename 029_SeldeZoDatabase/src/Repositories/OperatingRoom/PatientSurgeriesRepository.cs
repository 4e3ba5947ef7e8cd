/*
 * Fetches the patient surgery for a surgery episode, loading its event times along with it.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.OperatingRoom.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.OperatingRoom
{
    public class PatientSurgeriesRepository : RepositoryBase, IPatientSurgeriesRepository
    {
        public PatientSurgeriesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<PatientSurgery> GetByEpisodeIdAsync(int episodeId)
        {
            // The result is tracked and includes SurgeryEventTimes, so edits to it or its event
            // times are saved with the context; more than one surgery per episode makes this
            // throw.
            return await dbContext.PatientSurgeries
                                .Include(x => x.SurgeryEventTimes)
                                .SingleOrDefaultAsync(x => x.SurgeryEpisodeId == episodeId);
        }
    }
}
