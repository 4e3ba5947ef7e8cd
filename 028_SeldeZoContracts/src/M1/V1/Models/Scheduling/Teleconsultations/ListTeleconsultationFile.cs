/*
 * Teleconsultation file entry with the same five required members as GetTeleconsultationFile. Each
 * entry must therefore carry a non-null FileBase64 string as well as its id, name and length.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class ListTeleconsultationFile
    {
        [JsonProperty(Required = Required.Always)]
        public string FileId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string FileName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public long FileLength { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string FileBase64 { get; set; }
    }
}
