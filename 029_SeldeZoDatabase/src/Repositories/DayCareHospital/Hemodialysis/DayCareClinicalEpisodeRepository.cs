/*
 * Loads a day-care clinical episode into its domain model and writes its deleted flag back, all
 * through one shared context. GetAsync pairs the episode row with a count of its movement history
 * rows. UpdateAsync sets the deleted flag and ends the episode's open station link. Nothing here
 * saves, so both changes stay pending until the context is saved.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.DayCareHospital.Hemodialysis
{
    public class DayCareClinicalEpisodeRepository : RepositoryBase, IDayCareClinicalEpisodeRepository
    {
        public DayCareClinicalEpisodeRepository(GarvaTecContext dbContext) : base(dbContext) { }

        public async Task<DayCareClinicalEpisode> GetAsync(Guid pkHemodialyseEpisode)
        {
            var entity = await this.dbContext.ClinicalEpisodes.FindAsync(pkHemodialyseEpisode);

            // A missing episode yields null before the history count is queried.
            if (entity == null) return null;

            var countDayCareEpisodeMovementTypeHistory = await dbContext.DayCareEpisodeMovementTypeHistory
                .CountAsync(x => x.DayCareEpisodePk == pkHemodialyseEpisode);

            return DayCareClinicalEpisode.Load(entity.Pk, entity.M1SysDeleted, countDayCareEpisodeMovementTypeHistory);
        }

        public async Task UpdateAsync(DayCareClinicalEpisode dayCareClinicalEpisode)
        {

            // The episode must exist, since a null result makes the next assignment throw.
            var episode = await this.dbContext.ClinicalEpisodes.FindAsync(dayCareClinicalEpisode.Pk);

            episode.M1SysDeleted = dayCareClinicalEpisode.IsDeleted;

            // Takes the episode's open link, so links already closed keep their end date.
            var patientDialysisStation = await this.dbContext.DayCareEpisodePatientStationLink
                    .FirstOrDefaultAsync(x =>
                    x.PkDayCareEpisode == dayCareClinicalEpisode.Pk && !x.EndDate.HasValue

            );

            // Any update ends the open link with local time, whatever IsDeleted holds; with no
            // open link nothing changes.
            patientDialysisStation?.SetEndDate(DateTime.Now);

        }
    }
}
