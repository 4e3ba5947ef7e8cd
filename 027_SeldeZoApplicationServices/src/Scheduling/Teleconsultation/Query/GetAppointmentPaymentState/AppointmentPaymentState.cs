/*
 * Carries a payment state together with the entity and patient amounts and the clinical procedure
 * code, as plain settable properties for mapping.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetAppointmentPaymentState
{
    public class AppointmentPaymentState
    {
        public TeleconsultationPaymentState PaymentState { get; set; }
        public decimal EntityAmount { get; set; }
        public decimal PatientAmount { get; set; }
        public string ClinicalProcedureCode { get; set; }
    }
}
