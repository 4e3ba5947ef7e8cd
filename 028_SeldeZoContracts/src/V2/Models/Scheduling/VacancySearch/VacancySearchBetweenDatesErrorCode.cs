/*
 * Failure codes for a vacancy search between two dates.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch
{
    public enum VacancySearchBetweenDatesErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        /// <summary>
        /// The end must come strictly after the start, so equal dates fail. The start may be the
        /// current date but not earlier.
        /// </summary>
        [Description("End date must be after start date")]
        end_date_before_or_equal_start_date,
        [Description("Start date must be equal to or greater than current date")]
        start_date_before_current_date
    }
}
