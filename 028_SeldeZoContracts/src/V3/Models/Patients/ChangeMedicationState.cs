using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Payload representing the model to patch medication state
    /// </summary>
    public class ChangeMedicationState
    {
        /// <summary>
        /// The identifier of the patient medication
        /// </summary>
         [JsonProperty(Required = Required.Always)]
        public long Id { get; set; }
        
        /// <summary>
        /// The value
        /// </summary> 
         [JsonProperty(Required = Required.Always)]
        public MedicationState MedicationState { get; set; }   
    }
}
