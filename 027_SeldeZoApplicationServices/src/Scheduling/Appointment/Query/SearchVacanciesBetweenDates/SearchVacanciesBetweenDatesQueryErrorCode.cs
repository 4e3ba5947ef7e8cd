/*
 * Three codes numbered 0 to 2: unknown_error, which is the default, then
 * end_date_before_start_date, then start_date_before_current_date.
 */
using SeldeZo.Application.Services.Scheduling.Appointment.Common;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesBetweenDates
{
    public enum SearchVacanciesBetweenDatesQueryErrorCode
    {
        unknown_error,
        end_date_before_start_date,
        start_date_before_current_date
    }
}
