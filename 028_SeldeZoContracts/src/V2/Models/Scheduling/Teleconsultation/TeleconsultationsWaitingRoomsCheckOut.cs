/*
 * Waiting-room check-out request whose only member, PersonId, must appear in the JSON.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationsWaitingRoomsCheckOut
    {
        [JsonProperty(Required = Required.Always)] public int PersonId { get; set; }
    }
}
