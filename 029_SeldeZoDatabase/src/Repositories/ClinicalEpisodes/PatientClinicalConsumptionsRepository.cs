/*
 * Loads one surgery episode's clinical consumptions, with their surgery and billing rows
 * eager-loaded, filtered by billing state.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.ClinicalEpisodes.Models;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.ClinicalEpisodes
{
    public class PatientClinicalConsumptionsRepository : RepositoryBase, IPatientClinicalConsumptionsRepository
    {
        public PatientClinicalConsumptionsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<List<PatientClinicalConsumption>> GetByEpisodeIdAsync(int episodeId, bool isBilled)
        {
            // A consumption of the episode is kept when it has no billing rows, or when at least
            // one billing row's IsBilledComputed equals isBilled. For example, one with rows
            // [false, true] is returned for both true and false, and one with no rows is also
            // returned for both.
            return await GetGraph()
                .Where(x => x.PatientSurgery.SurgeryEpisodeId == episodeId &&
                (!x.BillingClinicalConsumptions.Any() || x.BillingClinicalConsumptions.Any(x => x.IsBilledComputed == isBilled)))
                .ToListAsync();
        }

        private IIncludableQueryable<PatientClinicalConsumption, ICollection<BillingClinicalConsumption>> GetGraph()
        {
            return dbContext.PatientClinicalConsumptions
                .Include(x => x.PatientSurgery)
                .Include(x => x.BillingClinicalConsumptions);
        }
    }
}
