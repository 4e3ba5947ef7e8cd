/*
 * The lone member invalid_start_date is 0, so it is also the default.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesWeeklyByAppUser
{
    public enum SearchVacanciesWeeklyByAppUserQueryErrorCode
    {
        invalid_start_date
    }
}
