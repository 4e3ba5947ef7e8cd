/*
 * Request body asking for a claim on one teleconsultation; JSON without TeleconsultationId fails
 * to deserialize.
 */
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{    
    public class CreateClaimForTeleconsultation
    {
        /// <summary>
        /// Teleconsultation's identifier in Geoméd.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
    }
}
