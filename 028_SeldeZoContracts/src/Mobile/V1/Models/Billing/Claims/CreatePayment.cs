using System;
using Newtonsoft.Json;
using API.Responses;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    /// <summary>
    /// CreatePayment Object
    /// </summary>
    public class CreatePayment
    {
        /// <summary>
        /// Teleconsultation Claim Id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationClaimId { get; set; }
    }
}
