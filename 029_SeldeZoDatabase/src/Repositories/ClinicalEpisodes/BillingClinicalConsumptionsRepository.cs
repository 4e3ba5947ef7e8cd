/*
 * Reads billing records for clinical consumptions that belong to a surgery episode, filtered by
 * whether they are billed. GetByEpisodeIdAsync starts from GetGraph, which loads each record's
 * PatientClinicalConsumption and that consumption's PatientSurgery, then narrows the result by
 * episode and billed flag.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.ClinicalEpisodes.Models;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using SeldeZo.Domain.OperatingRoom.Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.ClinicalEpisodes
{
    public class BillingClinicalConsumptionsRepository : RepositoryBase, IBillingClinicalConsumptionsRepository
    {
        public BillingClinicalConsumptionsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public Task<List<BillingClinicalConsumption>> GetByEpisodeIdAsync(int episodeId, bool isBilled)
        {
            // Example: (7, false) returns the records whose consumption's surgery has
            // SurgeryEpisodeId 7 and IsBilledComputed false; with no match the list is empty.
            var query = GetGraph()
                .Where(x => x.PatientClinicalConsumption.PatientSurgery.SurgeryEpisodeId == episodeId &&
                              x.IsBilledComputed == isBilled);

            return query.ToListAsync();
        }

        private IIncludableQueryable<BillingClinicalConsumption, PatientSurgery> GetGraph()
        {
            return dbContext.BillingClinicalConsumptions
                .Include(x => x.PatientClinicalConsumption)
                .ThenInclude(x => x.PatientSurgery);
        }
    }
}
