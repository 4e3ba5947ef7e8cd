/*
 * Success reply to a teleconsultation payment check, wrapping a TeleconsultationPaymentInfo model
 * and a message for the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class CheckTeleconsultationPaymentResponse : SuccessResponse<TeleconsultationPaymentInfo>
    {
        public CheckTeleconsultationPaymentResponse(TeleconsultationPaymentInfo model, string message) : base(model, message) { }
    }
}
