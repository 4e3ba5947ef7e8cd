/*
 * Request body for creating a teleconsultation in a waiting room. It carries the channel, payment,
 * motive ids, optional countries and a device id.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public class CreateTeleconsultation
    {
        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public CreateTeleconsultationCommunicationChannel Channel { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PaymentId { get; set; }

        /// <summary>
        /// Newtonsoft only checks that the list is present and non-null. The MinLength(1) rule,
        /// which rejects an empty list, is applied by DataAnnotations validation such as ASP.NET
        /// Core model validation.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        public List<int> CreationMotivesIds { get; set; }

        /// <summary>
        /// Optional; an omitted key leaves the list null rather than empty.
        /// </summary>
        public List<string> Countries { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int DeviceId { get; set; }
    }
}
