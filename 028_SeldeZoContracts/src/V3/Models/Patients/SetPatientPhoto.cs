/*
 * Request pairing a patient id with an uploaded IFormFile, both marked Required.Always for
 * Newtonsoft.
 */
using Newtonsoft.Json;
using Microsoft.AspNetCore.Http;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class SetPatientPhoto
    {
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public IFormFile File { get; set; }
    }
}
