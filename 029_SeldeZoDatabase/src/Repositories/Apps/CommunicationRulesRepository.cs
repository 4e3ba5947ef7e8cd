/*
 * Reads the active communication rules for one organization and one communication step, comparing
 * the step enum by its integer value.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Apps
{
    public class CommunicationRulesRepository : RepositoryBase, ICommunicationRulesRepository
    {

        #region Constructor
        public CommunicationRulesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }
        #endregion

        #region Methods
        public Task<List<CommunicationRule>> GetActiveByOrganizationAndStepAsync(int organizationId, CommunicationStep communicationStep)
        {
            // Returns an empty list, not null, when the organization has no active rule for this
            // step.
            return dbContext.CommunicationRules.Where(x => x.OrganizationId == organizationId && (int)x.CommunicationStep == (int)communicationStep && x.IsActive).ToListAsync();
        }
        #endregion
    }
}
