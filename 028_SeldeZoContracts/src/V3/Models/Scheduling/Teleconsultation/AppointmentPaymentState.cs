/*
 * Payment snapshot for an appointment: its state, the entity and patient amounts, and the clinical
 * procedure code. Serializers can use the parameterless constructor and then fill the properties,
 * while the four-argument constructor sets them all at once.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class AppointmentPaymentState
    {
        [Required] [JsonProperty(Required = Required.Always)]
        public PaymentState PaymentState { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public decimal EntityAmount { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public decimal PatientAmount { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureCode { get; set; }

        /// <summary>
        /// Leaves every property at its default, so the procedure code stays null until it is
        /// assigned.
        /// </summary>
        public AppointmentPaymentState()
        {
        }
        
        public AppointmentPaymentState(PaymentState paymentState, decimal entityAmount, decimal patientAmount, string clinicalProcedureCode)
        {
            PaymentState = paymentState;
            EntityAmount = entityAmount;
            PatientAmount = patientAmount;
            ClinicalProcedureCode = clinicalProcedureCode;
        }
    }
}
