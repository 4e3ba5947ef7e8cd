using Newtonsoft.Json;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    /// <summary>
    /// All fields are required in the JSON; the shape matches SimulatedClaim and
    /// CreatedClaimForTeleconsultation.
    /// </summary>
    public class CreatedClaim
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
