using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Episode Payment state
    /// </summary>
    public class EpisodePaymentState
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        public EpisodePaymentState()
        {
        }

        /// <summary>
        /// Pre-initialized constructor
        /// </summary>
        /// <param name="paymentState"></param>
        /// <param name="entityAmount"></param>
        /// <param name="patientAmount"></param>
        /// <param name="clinicalProcedureCode"></param>
        public EpisodePaymentState(
            PaymentState paymentState,
            decimal entityAmount,
            decimal patientAmount,
            string clinicalProcedureCode)
        {
            // Every field is required when deserializing, so a JSON body missing any of these four
            // is rejected. This constructor does not check for a null procedure code.
            PaymentState = paymentState;
            EntityAmount = entityAmount;
            PatientAmount = patientAmount;
            ClinicalProcedureCode = clinicalProcedureCode;
        }

        /// <summary>
        /// Payment State
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public PaymentState PaymentState { get; set; }

        /// <summary>
        /// First payment amount paid by the patient to the entity
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal EntityAmount { get; set; }

        /// <summary>
        /// First payment amount paid by the patient to GarvaTec
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal PatientAmount { get; set; }

        /// <summary>
        /// Clinical procedure code
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureCode { get; set; }
    }
}
