/*
 * Request to simulate a claim for one appointment.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.Billing.Claims
{
    public class SimulateClaimForAppointment
    {
        [Required] [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }
        /// <summary>
        /// Optional, so Json.NET accepts it absent or null and leaves it null.
        /// </summary>
        public int? BillingOrganizationId { get; set; }
    }
}
