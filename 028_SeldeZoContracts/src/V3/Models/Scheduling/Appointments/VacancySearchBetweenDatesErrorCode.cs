/*
 * Errors for a vacancy search between two dates, each with a Description.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    public enum VacancySearchBetweenDatesErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        /// <summary>
        /// Per the messages, equal dates pass: the end may equal the start, and the start may equal
        /// today.
        /// </summary>
        [Description("End date must be equal to or greater than start date")]
        end_date_before_start_date,
        [Description("Start date must be equal to or greater than current date")]
        start_date_before_current_date
    }
}
