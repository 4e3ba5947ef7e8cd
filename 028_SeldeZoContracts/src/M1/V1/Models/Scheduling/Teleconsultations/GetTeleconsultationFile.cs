/*
 * One teleconsultation file with its name, length and content as Base64 text. All five members are
 * required, so even an empty file needs FileBase64 present as a non-null string, and FileLength is
 * a long.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class GetTeleconsultationFile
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
