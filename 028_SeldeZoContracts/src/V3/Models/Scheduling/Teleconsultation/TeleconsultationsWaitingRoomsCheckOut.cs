/*
 * Check-out request body with the same single required person id as check-in.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationsWaitingRoomsCheckOut
    {
        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }
    }
}
