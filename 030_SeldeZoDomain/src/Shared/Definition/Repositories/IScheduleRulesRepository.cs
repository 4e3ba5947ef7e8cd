using SeldeZo.Domain.Shared.Definition.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Definition.Repositories
{
    /// <summary>
    /// Rules apply to one schedule within one organization, so both pks are required.
    /// </summary>
    public interface IScheduleRulesRepository
    {
        /// <summary>
        /// Get all organization schedule rules
        /// </summary>
        /// <param name="schedulePk">pk of shedule</param>
        /// <param name="organizationPk">pk of organization</param>
        /// <returns>list of schedule rules of a given organization</returns>
        Task<List<OrganizationScheduleRule>> GetOrganizationScheduleRules(Guid schedulePk, Guid organizationPk);

        /// <summary>
        /// Get schedule rule of a pk and organization given
        /// </summary>
        /// <param name="scheduleRule">enum with schedule rule</param>
        /// <param name="schedulePk">pk of schedule</param>
        /// <param name="organizationPk">pk of organization</param>
        /// <returns>organization schedule rule</returns>
        Task<OrganizationScheduleRule> GetOrganizationScheduleRule(ScheduleRule scheduleRule, Guid schedulePk, Guid organizationPk);
    }
}
