/*
 * Error response typed by ListTodaysPatientAppointmentsErrorCode; the message and zero or more
 * details pass unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Patient
{
    public class ListTodaysPatientAppointmentsErrorResponse : ErrorResponse<ListTodaysPatientAppointmentsErrorCode>
    {
        public ListTodaysPatientAppointmentsErrorResponse(string message, params ErrorDetail<ListTodaysPatientAppointmentsErrorCode>[] details) : base(message, details)
        {
        }
    }
}
