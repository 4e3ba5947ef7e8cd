/*
 * Request body holding only a patient id, which Newtonsoft requires.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class RemovePatientFromHistory
    {
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }
    }
}
