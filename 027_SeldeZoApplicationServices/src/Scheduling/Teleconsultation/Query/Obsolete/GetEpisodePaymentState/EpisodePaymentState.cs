/*
 * Read-only result shape for an episode payment query: a payment state, two decimal amounts and a
 * clinical procedure code.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEpisodePaymentState
{
    public class EpisodePaymentState
    {
        public TeleconsultationPaymentState PaymentState { get; private set; }
        public decimal EntityAmount { get; private set; }
        public decimal PatientAmount { get; private set; }
        public string ClinicalProcedureCode { get; private set; }

        /// <summary>
        /// With a private constructor and private setters, only code with private access, such as a
        /// reflection-based mapper, can create or fill an instance.
        /// </summary>
        private EpisodePaymentState() { }
    }
}
