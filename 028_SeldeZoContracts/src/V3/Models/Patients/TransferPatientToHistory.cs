/*
 * Request naming a patient by id, with an optional free-text reason and a flag for future
 * activities; only the reason may be omitted.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class TransferPatientToHistory
    {
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        public string Reason { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool CancelFutureActivities { get; set; }
    }
}
