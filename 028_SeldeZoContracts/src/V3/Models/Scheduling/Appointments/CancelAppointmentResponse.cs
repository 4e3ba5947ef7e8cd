/*
 * Success reply to cancelling an appointment; it passes only a message to its base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    public class CancelAppointmentResponse : SuccessResponse
    {
        public CancelAppointmentResponse(string message) : base(message) { }
    }
}
