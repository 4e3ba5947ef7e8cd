/*
 * Carries a new teleconsultation payment state, the nullable id of the teleconsultation it
 * targets, and the payment date, with no validation here.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models
{
    public class UpdatePaymentState
    {   
        public TeleconsultationPaymentState TeleconsultationPaymentState { get; set; }
        
        public int? TeleconsultationId { get; set; }
        
        public System.DateTime PaymentDate { get; set; }
    }
}
