/*
 * Pairs a schedule rule with the value that applies to one organization.
 */
namespace SeldeZo.Domain.Shared.Definition.Models
{
    public class OrganizationScheduleRule
    {
       public ScheduleRule ScheduleRule { get; private set; }
        public ScheduleRuleValue? Value { get; private set; }
        
        public static OrganizationScheduleRule Create(ScheduleRule scheduleRule, ScheduleRuleValue? defaultValue, ScheduleRuleValue? organizationValue)
        {
            OrganizationScheduleRule result = new OrganizationScheduleRule {ScheduleRule = scheduleRule};
            // The organization's value wins when present; otherwise the default is used, which may
            // itself be null.
            result.Value = organizationValue ?? defaultValue;
            return result;
        }
    }
}
