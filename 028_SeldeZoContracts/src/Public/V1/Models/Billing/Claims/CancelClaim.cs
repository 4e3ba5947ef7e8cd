using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.Billing.Claims
{
    /// <summary>
    /// Request payload that represents a request to cancel a claim.
    /// </summary>
    public class CancelClaim
    {
        /// <summary>
        /// Represents the clmId of the claim to cancel.
        /// </summary>
        /// <example>10</example>
        [Required] [JsonProperty(Required = Required.Always)]
        public int ClaimId { get; set; }

        /// <summary>
        /// Represents the id of the app user request to cancel the claim.
        /// When the app user id is specified, the claim must belongs to the user previously mentioned. 
        /// </summary>
        /// <example>10</example>
        [Required] [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }
    }
}
