/*
 * Success reply that wraps an AppointmentPaymentState model and a message, both handed unchanged
 * to the base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class AppointmentPaymentStateResponse : SuccessResponse<AppointmentPaymentState>
    {
        public AppointmentPaymentStateResponse(AppointmentPaymentState model, string message) : base(model, message) { }
    }
}
