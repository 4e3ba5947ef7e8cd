/*
 * Error codes for listing a patient's appointments today; unknown_error is 0, the default.
 */
namespace SeldeZo.Application.Services.TicketSystem.Query
{
    public enum ListTodaysPatientAppointmentsQueryErrorCode
    {
        unknown_error,
        invalid_organization,
        invalid_patient,
    }
}
