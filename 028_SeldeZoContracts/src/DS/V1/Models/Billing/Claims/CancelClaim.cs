/*
 * Request body naming the claim to cancel; deserialization fails if ClaimId is absent.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    public class CancelClaim
    {
        [JsonProperty(Required = Required.Always)]
        public int ClaimId { get; set; }
    }
}
