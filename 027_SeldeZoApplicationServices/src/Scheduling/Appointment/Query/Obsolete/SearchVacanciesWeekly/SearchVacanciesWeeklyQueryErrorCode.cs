/*
 * unknown_error is 0 and the default; start_date_before_current_date is 1.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.SearchVacanciesWeekly
{
    public enum SearchVacanciesWeeklyQueryErrorCode
    {
        unknown_error,
        start_date_before_current_date
    }
}
