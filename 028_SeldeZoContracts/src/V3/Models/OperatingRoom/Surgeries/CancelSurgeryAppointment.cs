/*
 * Request body cancelling the surgery appointment of the episode given by the required EpisodeId.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class CancelSurgeryAppointment
    {
        [JsonProperty(Required = Required.Always)]
        public int EpisodeId { get; set; }
    }
}
