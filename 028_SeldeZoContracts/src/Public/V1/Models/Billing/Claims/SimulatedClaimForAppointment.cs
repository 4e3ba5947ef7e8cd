/*
 * Result of a claim simulation: an id and claim identifier, the total, entity and patient amounts,
 * and a flag.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.Billing.Claims
{
    public class SimulatedClaimForAppointment
    {
        /// <summary>
        /// Every property below must be present and non-null when Json.NET reads the payload, so a
        /// partial simulation result fails to deserialize.
        /// </summary>
        [Required] [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [Required] [JsonProperty(Required = Required.Always)]
        public string ClaimIdentifier { get; set; }

        [Required] [JsonProperty(Required = Required.Always)]
        public decimal TotalAmount { get; set; }

        [Required] [JsonProperty(Required = Required.Always)]
        public decimal EntityAmount { get; set; }

        [Required] [JsonProperty(Required = Required.Always)]
        public decimal PatientAmount { get; set; }
        
        [Required][JsonProperty(Required = Required.Always)]
        public bool IsFinalValue { get; set; } 
    }
}
