/*
 * Three codes: unknown_error is 0 and the default, end_date_after_start_date is 1, and
 * invalid_patient is 2.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointmentsBetweenDates
{
    public enum ListAppointmentsBetweenDatesQueryErrorCode
    {
        unknown_error,
        end_date_after_start_date,
        invalid_patient
    }
}
