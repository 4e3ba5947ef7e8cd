/*
 * Validation failures of a between-dates vacancy search, each carrying its Description text.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments
{
    public enum VacancySearchBetweenDatesErrorCode
    {
        /// <summary>
        /// Value 0, so an unset code reads as unknown_error; the two date rules follow in
        /// declaration order.
        /// </summary>
        [Description("Unknown error")]
        unknown_error,

        [Description("End date must be equal to or greater than start date")]
        end_date_before_start_date,

        [Description("Start date must be equal to or greater than current date")]
        start_date_before_current_date
    }
}
