/*
 * Success reply to a simulated teleconsultation payment; it uses the same TeleconsultationPayment
 * model type as the create-payment reply.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class SimulateTeleconsultationPaymentResponse : SuccessResponse<TeleconsultationPayment>
    {
        public SimulateTeleconsultationPaymentResponse(TeleconsultationPayment model, string message) : base(model, message) { }
    }
}
