/*
 * Request body naming the teleconsultation claim to pay; TeleconsultationClaimId must be present
 * in the JSON.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    public class CreatePayment
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationClaimId { get; set; }
    }
}
