namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    /// <summary>
    /// CreatedClaim
    /// </summary>
    public class CreatedClaim
    {
        /// <summary>
        /// ID of the new claim
        /// </summary>
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Simplified Claim 'Documento Único' Identifier
        /// </summary>
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public string ClaimIdentifier { get; set; }

        /// <summary>
        /// Claim Total Amount Value
        /// </summary>
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// Claim Entity Amount Value
        /// </summary>
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public decimal EntityAmount { get; set; }

        /// <summary>
        /// Claim Patient Amount Value
        /// </summary>
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public decimal PatientAmount { get; set; }

        /// <summary>
        /// Indicates if the claim values are final
        /// </summary>
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public bool IsFinalValue { get; set; }
    }
}
