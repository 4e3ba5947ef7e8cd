/*
 * Success reply to finishing an appointment; it hands only a message to its base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    public class FinishAppointmentResponse : SuccessResponse
    {
        public FinishAppointmentResponse(string message) : base(message) { }
    }
}
