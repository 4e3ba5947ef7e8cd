/*
 * Holds the dialysis shift update errors, numbered 0 to 6, and a WeekDay enum that runs from
 * Sunday = 1 to Saturday = 7.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public enum UpdateDialysisShiftErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid dialysis shift")]
        invalid_dialysis_shift,

        [Description("Invalid name")]
        invalid_name,

        [Description("Name already exists")]
        name_already_exists,

        [Description("Start time is posterior to end time")]
        invalid_start_end_time,

        [Description("TreatmentDays is null or empty")]
        invalid_treatment_days,

        [Description("Dialysis shift is already in use")]
        dialysis_shift_in_use
    }

    /// <summary>
    /// Unlike System.DayOfWeek, where Sunday is 0, Sunday here is 1. A direct cast between the two
    /// is therefore off by one, and 0 names no day.
    /// </summary>
    public enum WeekDay
    {
        Sunday = 1,

        Monday,

        Tuesday,

        Wednesday,

        Thursday,

        Friday,

        Saturday
    }
}
