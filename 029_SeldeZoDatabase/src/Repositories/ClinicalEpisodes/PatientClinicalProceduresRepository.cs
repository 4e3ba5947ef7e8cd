/*
 * Loads one surgery episode's clinical procedures, with their surgery and billing rows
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
    public class PatientClinicalProceduresRepository : RepositoryBase, IPatientClinicalProceduresRepository
    {
        public PatientClinicalProceduresRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<List<PatientClinicalProcedure>> GetByEpisodeIdAsync(int episodeId, bool isBilled)
        {
            // A procedure of the episode is kept when it has no billing rows, or when any billing
            // row's IsBilledComputed equals isBilled. For example, a procedure whose rows are all
            // true is left out when isBilled is false, while one with no rows is returned for
            // either value.
            return await GetGraph()
                .Where(x => x.PatientSurgery.SurgeryEpisodeId == episodeId &&
                (!x.BillingClinicalProcedures.Any() || x.BillingClinicalProcedures.Any(x => x.IsBilledComputed == isBilled)))
                .ToListAsync();
        }

        private IIncludableQueryable<PatientClinicalProcedure, ICollection<BillingClinicalProcedure>> GetGraph()
        {
            return dbContext.PatientClinicalProcedures
                .Include(x => x.PatientSurgery)
                .Include(x => x.BillingClinicalProcedures);
        }
    }
}
