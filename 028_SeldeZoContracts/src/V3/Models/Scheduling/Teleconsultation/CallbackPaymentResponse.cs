/*
 * Success reply carrying a TeleconsultationCallbackPayment model and a message, both passed
 * straight to the base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class CallbackPaymentResponse : SuccessResponse<TeleconsultationCallbackPayment>
    {
        public CallbackPaymentResponse(TeleconsultationCallbackPayment model, string message) : base(model, message) { }
    }
}
