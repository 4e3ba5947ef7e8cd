using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <summary>
    /// Add a Patient Health Plan.
    /// </summary>
    public class AddPatientHealthPlan
    {
        /// <summary>
        /// ID of the healh plan.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int HealthPlanId { get; set; }

        /// <summary>
        /// ID of the Patient.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        /// <summary>
        /// An up to 50 characters long text register of the beneficiary number.
        /// </summary>
        [StringLength(50)]
        public string BeneficiaryNumber { get; set; }

        /// <summary>
        /// Start date of the plan.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Optional end date of the plan.
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// ID of the financial entity linked to the plan.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int FinancialEntityId { get; set; }

        /// <summary>
        /// Flag to indication if the plan is this patient's main.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsMainFinancialEntity { get; set; }
    }
}
