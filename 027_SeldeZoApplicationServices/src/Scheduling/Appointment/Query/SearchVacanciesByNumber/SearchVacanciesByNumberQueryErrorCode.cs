/*
 * unknown_error is 0 and the default; invalid_patient is 1.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesByNumber
{
    public enum SearchVacanciesByNumberQueryErrorCode
    {
        unknown_error,
        invalid_patient

    }
}
