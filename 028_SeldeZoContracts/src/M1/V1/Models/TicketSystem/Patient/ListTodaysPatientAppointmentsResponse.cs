/*
 * Success response carrying a list of today's patient appointments; the list and message go
 * straight to SuccessResponse.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Patient
{
    public class ListTodaysPatientAppointmentsResponse : SuccessResponse<List<ListTodaysPatientAppointments>>
    {
        public ListTodaysPatientAppointmentsResponse(List<ListTodaysPatientAppointments> model, string message) : base(model, message)
        {
        }
    }
}
