/*
 * Schedule rule identifiers, and the three answers a rule such as AllowHolidaySchedule can hold.
 */
using SeldeZo.Domain.Shared.Definition.Models.Enums;

namespace SeldeZo.Domain.Shared.Definition.Models
{
    public enum ScheduleRule
    {
        /// <summary>
        /// [0 - Yes] [1 - Yes With Warning] [2 - No]
        /// </summary>
        AllowHolidaySchedule = 14
    }

    public enum ScheduleRuleValue
    {
        /// <summary>
        /// These values match the codes listed for AllowHolidaySchedule.
        /// </summary>
        Yes = 0,
        YesWithWarning = 1,
        No = 2
    }
}
