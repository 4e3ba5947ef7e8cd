/*
 * Returns the active communication rules for one organization at one communication step.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Apps.Repositories
{
    public interface ICommunicationRulesRepository
    {
        Task<List<CommunicationRule>> GetActiveByOrganizationAndStepAsync(int organizationId, CommunicationStep communicationStep);
    }
}
