/*
 * A read-only result of the appointment payment-state query, filled by Dapper from columns of the
 * same names; the private constructor and private setters leave creating and filling it to that
 * mapping.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetAppointmentPaymentState
{
    public class AppointmentPaymentState
    {
        public TeleconsultationPaymentState PaymentState { get; private set; }
        public decimal EntityAmount { get; private set; }
        public decimal PatientAmount { get; private set; }
        public string ClinicalProcedureCode { get; private set; }

        private AppointmentPaymentState()
        {
        }
    }
}
