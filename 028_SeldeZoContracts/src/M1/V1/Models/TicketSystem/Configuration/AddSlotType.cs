/*
 * Links a slot type to a ticket series; both ids are required, so neither defaults to 0.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public class AddSlotType
    {
        [JsonProperty(Required = Required.Always)]
        public int TicketSerieId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int SlotTypeId { get; set; }
    }
}
