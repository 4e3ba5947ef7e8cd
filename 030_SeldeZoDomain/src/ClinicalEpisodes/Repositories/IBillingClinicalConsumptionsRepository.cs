/*
 * Lists the billing consumptions of one clinical episode, with an isBilled flag as the second
 * criterion.
 */
using SeldeZo.Domain.ClinicalEpisodes.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.ClinicalEpisodes.Repositories
{
    public interface IBillingClinicalConsumptionsRepository
    {
        Task<List<BillingClinicalConsumption>> GetByEpisodeIdAsync(int episodeId, bool isBilled);
    }
}
