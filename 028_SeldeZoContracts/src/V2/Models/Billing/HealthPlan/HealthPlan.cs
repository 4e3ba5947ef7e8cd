/*
 * A health plan record. Id, Name and IsActive must appear in the JSON, and OrganizationId may be
 * null. Name and Code are capped at 100 characters by DataAnnotations validation, which Json.NET
 * does not enforce when reading.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Billing.HealthPlan {
    public class HealthPlan {

        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        [StringLength(100)]
        public string Name { get; set; }

        [StringLength(100)]
        public string Code { get; set; }

        public int? OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsActive { get; set; }
    }
}
