/*
 * Waiting-room check-in request carrying only the required PersonId.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationsWaitingRoomsCheckIn
    {
        [JsonProperty(Required = Required.Always)] public int PersonId { get; set; }
    }
}
