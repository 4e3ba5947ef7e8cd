/*
 * Three codes numbered 0 to 2; code 1 is end_date_before_or_equal_start_date, and unknown_error at
 * 0 is the default.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesBetweenDates.V2
{
    public enum SearchVacanciesBetweenDatesQueryErrorCode
    {
        unknown_error,
        end_date_before_or_equal_start_date,
        start_date_before_current_date
    }
}
