using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Model used to confirm a doctor errored on a TLC
    /// </summary>
    public class TeleconsultationErrorCall
    {
        /// <summary>
        /// Teleconsultation identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
    }
    
    /// <summary>
    /// Model used to confirm a patient missed a TLC
    /// </summary>
    public class TeleconsultationPatientMissed
    {
        /// <summary>
        /// Teleconsultation identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
        
        /// <summary>
        /// Reason why the patient missed the call
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public string MissedReason { get; set; }
    }
}
