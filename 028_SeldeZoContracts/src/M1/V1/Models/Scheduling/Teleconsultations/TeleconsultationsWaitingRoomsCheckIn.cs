/*
 * Request body holding one PersonId; a JSON null fails, and an omitted id stays 0.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class TeleconsultationsWaitingRoomsCheckIn
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public int PersonId { get; set; }
    }
}
