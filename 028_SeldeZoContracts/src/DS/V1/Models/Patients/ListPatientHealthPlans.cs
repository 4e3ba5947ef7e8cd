using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <summary>
    /// a Patient's Health Plan model.
    /// </summary>
    public class ListPatientHealthPlans
    {
        /// <summary>
        /// Unique identifier of a Health Plan.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Id of the health plan type assigned to the patient.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int HealthPlanId { get; set; }

        /// <summary>
        /// Name of the Health Plan type assigned to the patient.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string HealthPlanName { get; set; }

        /// <summary>
        /// Id of the financial entity linked to the health plan.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int FinancialEntityId { get; set; }

        /// <summary>
        /// Name of the financial entity linked to the health plan.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string FinancialEntityName { get; set; }

        /// <summary>
        /// An up to 50 characters long text register of the beneficiary number.
        /// </summary>
        public string BeneficiaryNumber { get; set; }
    }
}
