/*
 * Request to book a teleconsultation in a waiting room; only WaitingRoomId is required and
 * everything else is optional.
 */
using SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Appointment
{
    public class CreateAppointmentTeleconsultation
    {
        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; set; }

        public string Observations { get; set; }

        [JsonProperty(Required = Required.Default)]
        public CommunicationChannel? Channel { get; set; }

        /// <summary>
        /// Required.Default on a non-nullable int means an omitted PaymentId reads as 0, not null,
        /// unlike the nullable Channel and triage id.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public int PaymentId { get; set; }

        [JsonProperty(Required = Required.Default)]
        public int? TeleconsultationTriageId { get; set; }

        [JsonProperty(Required = Required.Default)]
        public IEnumerable<string> Countries { get; set; }
    }
}
