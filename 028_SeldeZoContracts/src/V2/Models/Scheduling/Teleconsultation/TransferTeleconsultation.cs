/*
 * Request that names, by required id, the appointment whose teleconsultation is to be transferred.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TransferTeleconsultation
    {
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }
    }
}
