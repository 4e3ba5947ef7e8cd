/*
 * Payment state of an episode, shaped like AppointmentPaymentState but typed with
 * EpisodePaymentStateEnum. Every member is required, so absent amounts or a null procedure code
 * fail rather than taking default values.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class EpisodePaymentState
    {
        [JsonProperty(Required = Required.Always)]
        public EpisodePaymentStateEnum PaymentState { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal EntityAmount { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal PatientAmount { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureCode { get; set; }
    }
}
