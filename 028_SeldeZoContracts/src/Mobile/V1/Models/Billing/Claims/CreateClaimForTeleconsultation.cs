using Newtonsoft.Json;
using API.Responses;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    /// <summary>
    /// CreateClaimForTeleconsultation
    /// </summary>
    public class CreateClaimForTeleconsultation
    {
        /// <summary>
        /// This is the internal ID for a Teleconsultation
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
    }
}
