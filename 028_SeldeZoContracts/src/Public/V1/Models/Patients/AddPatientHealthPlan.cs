/*
 * Request body that links a patient to a health plan and a financial entity, with a start date and
 * an optional end date.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Patients {
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;

    public class AddPatientHealthPlan {
        [JsonProperty(Required = Required.Always)]
        public int HealthPlanId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        /// <summary>
        /// Only DataAnnotations validation checks this length, not Json.NET, so a missing or null
        /// number is accepted.
        /// </summary>
        [StringLength(50)]
        public string BeneficiaryNumber { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Nullable and not required, so leaving it out of the JSON leaves it null.
        /// </summary>
        public DateTime? EndDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int FinancialEntityId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsMainFinancialEntity { get; set; }
    }
}
