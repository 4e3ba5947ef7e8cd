/*
 * Success reply to creating a teleconsultation payment, wrapping the TeleconsultationPayment model
 * and a message for the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class CreateTeleconsultationPaymentResponse : SuccessResponse<TeleconsultationPayment>
    {
        public CreateTeleconsultationPaymentResponse(TeleconsultationPayment model, string message) : base(model, message) { }
    }
}
