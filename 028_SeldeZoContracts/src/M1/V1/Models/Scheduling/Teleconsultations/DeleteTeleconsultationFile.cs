/*
 * Deletes a teleconsultation's file by a string file id. Both ids are required, so a null FileId
 * throws in Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class DeleteTeleconsultationFile
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string FileId { get; set; }
    }
}
