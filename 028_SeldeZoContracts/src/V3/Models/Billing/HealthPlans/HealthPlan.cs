using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Billing.HealthPlans
{
    /// <summary>
    /// Object that represents the health plan contract.
    /// </summary>
    public class HealthPlan
    {
        /// <summary>
        /// Health plan identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Health plan name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [StringLength(100)]
        public string Name{ get; set; }

        /// <summary>
        /// Health plan code
        /// </summary>
        [StringLength(100)]
        public string Code { get; set; }

        /// <summary>
        /// Organization identifier
        /// </summary>
        public int? OrganizationId { get; set; }

        /// <summary>
        /// Field that represents if the health plan is active or not
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsActive { get; set; }
    }
}
