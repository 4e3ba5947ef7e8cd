/*
 * Payment state of an appointment, with entity and patient amounts and a procedure code. All four
 * are required, so a missing amount fails deserialization instead of reading as 0.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class AppointmentPaymentState
    {
        [JsonProperty(Required = Required.Always)]
        public AppointmentPaymentStateEnum PaymentState { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal EntityAmount { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal PatientAmount { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureCode { get; set; }
    }
}
