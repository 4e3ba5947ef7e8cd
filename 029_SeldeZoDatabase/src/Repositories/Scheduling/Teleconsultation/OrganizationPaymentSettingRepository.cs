/*
 * Reads organization payment settings, either those of one organization or the row flagged as
 * default, returning null when nothing matches.
 */
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.Scheduling.Teleconsultation
{
    public class OrganizationPaymentSettingRepository : RepositoryBase, IOrganizationPaymentSettingRepository
    {
        public OrganizationPaymentSettingRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// Returns the first row for the organization; the query has no ordering.
        /// </summary>
        public async Task<OrganizationPaymentSetting> GetByIdAsync(int organizationId)
        {
            return await dbContext.OrganizationPaymentSettings
                .FirstOrDefaultAsync(x => x.OrganizationId == organizationId);
        }

        /// <summary>
        /// The query has no ordering, so if more than one row has IsDefault set, which one is
        /// returned is not fixed.
        /// </summary>
        public async Task<OrganizationPaymentSetting> GetDefaultAsync()
        {
            return await dbContext.OrganizationPaymentSettings
                .FirstOrDefaultAsync(x => x.IsDefault);
        }
    }
}
