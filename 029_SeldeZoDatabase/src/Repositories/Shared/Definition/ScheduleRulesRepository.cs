/*
 * Builds organization schedule rules by combining an organization's default settings from
 * OrgRegrasAgenda with per-schedule exceptions from StdExcepcoesRegrasAgenda. Both methods first
 * load the organization row and return null if it is missing, then look up the exceptions for the
 * schedule. Each rule comes from OrganizationScheduleRule.Create, given the organization's value
 * and the exception's Valor_regra, which is null when the schedule has no exception for that rule.
 */
using SeldeZo.Domain.Shared.Definition.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using SeldeZo.Domain.Shared.Definition.Models;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;

namespace SeldeZo.Database.Repositories.Shared.Definition
{
    public class ScheduleRulesRepository : RepositoryBase, IScheduleRulesRepository
    {
        public ScheduleRulesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<List<OrganizationScheduleRule>> GetOrganizationScheduleRules(Guid schedulePk, Guid organizationPk)
        {
            OrgRegrasAgenda entities = await dbContext.OrgRegrasAgenda.FirstOrDefaultAsync(x => x.Pk_organizacao == organizationPk);

            if (entities == null) return null;

            // All of the schedule's exceptions are loaded in one query, so the loop below can pick
            // each rule's exception in memory.
            List<StdExcepcoesRegrasAgenda> exceptiones = await dbContext.StdExcepcoesRegrasAgenda.Where(x => x.Pk_agenda == schedulePk).ToListAsync();

            List<OrganizationScheduleRule> result = new List<OrganizationScheduleRule>();

            // Walks every ScheduleRule value, but only AllowHolidaySchedule has a case, so the
            // list holds at most one entry.
            foreach (ScheduleRule scheduleRule in Enum.GetValues(typeof(ScheduleRule)).Cast<ScheduleRule>())
            {
                switch (scheduleRule)
                {
                    case ScheduleRule.AllowHolidaySchedule:
                        result.Add(OrganizationScheduleRule.Create(scheduleRule, entities.Admite_marcacoes_feriados, exceptiones.FirstOrDefault(x => x.Pk_regra == scheduleRule)?.Valor_regra));
                        break;
                }
            }

            return result;
        }

        public async Task<OrganizationScheduleRule> GetOrganizationScheduleRule(ScheduleRule scheduleRule, Guid schedulePk, Guid organizationPk)
        {
            OrgRegrasAgenda entities = await dbContext.OrgRegrasAgenda.FirstOrDefaultAsync(x => x.Pk_organizacao == organizationPk);

            if (entities == null) return null;

            StdExcepcoesRegrasAgenda exceptions = await dbContext.StdExcepcoesRegrasAgenda.FirstOrDefaultAsync(x => x.Pk_agenda == schedulePk && x.Pk_regra == scheduleRule);

            switch (scheduleRule)
            {
                case ScheduleRule.AllowHolidaySchedule:
                    return OrganizationScheduleRule.Create(scheduleRule, entities.Admite_marcacoes_feriados, exceptions?.Valor_regra);
                // A rule with no case here yields null, the same result as a missing organization.
                default:
                    return null;
            }
        }
    }
}
