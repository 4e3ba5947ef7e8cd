/*
 * Failure codes for the weekly vacancy search; invalid_start_date (1) reports a start date earlier
 * than the current date.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public enum VacancySearchWeeklyErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Start date must be equal to or greater than current date")]
        invalid_start_date
    }
}
