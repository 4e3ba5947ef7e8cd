/*
 * Request to set a surgery's times for EpisodeId. EpisodeId, StartDateTime and SurgeryEvent must
 * be present and non-null, while EndDateTime may be omitted or null.
 */
using API.Responses;
using System;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class UpdateSurgeryTimes
    {
        [JsonProperty(Required = Required.Always)]
        public Int32 EpisodeId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime StartDateTime { get; set; }

        public DateTime? EndDateTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public SurgeryEvent SurgeryEvent { get; set; }

    }
}
