using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Identified by the teleconsultation claim id, not the billing claim id.
    /// </summary>
    public class CancelClaim
    {
        /// <summary>
        /// Represents the id of the Teleconsultation Claim.
        /// </summary>
        [Required] [JsonProperty(Required = Required.Always)]
        public int TeleconsultationClaimId { get; set; }
    }
}
