/*
 * Weekly vacancy search errors; start_date_before_current_date is 1 here but 2 in the
 * between-dates enum.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    public enum VacancySearchWeeklyErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Start date must be equal to or greater than current date")]
        start_date_before_current_date
    }
}
