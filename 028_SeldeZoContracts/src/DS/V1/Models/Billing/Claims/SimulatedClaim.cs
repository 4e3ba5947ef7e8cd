using Newtonsoft.Json;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    /// <summary>
    /// Same shape as CreatedClaim, so a simulation reports the id, amounts and finality with the
    /// same fields.
    /// </summary>
    public class SimulatedClaim
    {
        /// <summary>
        /// Claim's id in Geoméd.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Claim's identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ClaimIdentifier { get; set; }
                        
        /// <summary>
        /// Claim's total amount.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal TotalAmount { get; set; }
                        
        /// <summary>
        /// Claim's debited amount to the entity.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal EntityAmount { get; set; }
            
        /// <summary>
        /// Claim's debited amount to the patient.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal PatientAmount { get; set; }
                        
        /// <summary>
        /// Indicates if the claim was finalized.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsFinalValue { get; set; }
    }
}
