/*
 * Slot type entry with a required id and name; Billable is optional and stays null when absent.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public class ListSlotTypes
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        public bool? Billable { get; set; }
    }
}
