using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    /// <summary>
    /// Used to cancel a Claim
    /// </summary>
    public class CancelClaim
    {
        /// <summary>
        /// Internal ID of the Claim
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ClaimId { get; set; }
    }
}
