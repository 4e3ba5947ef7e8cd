using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Contains the request model for adding a Patient HealthPlan
    /// </summary>
    public class AddPatientHealthPlan
    {
        /// <summary>
        /// health plan identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int HealthPlanId { get; set; }
        
        /// <summary>
        /// The patient id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int  PatientId { get; set; }
        
        /// <summary>
        /// Patient number in healthplan
        /// </summary>
        public string BeneficiaryNumber { get; set; }
        
        /// <summary>
        /// The patient's healthPlan start date
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime StartDate { get; set; }
        
        /// <summary>
        /// The patient's healthPlan end date
        /// </summary>
        public DateTime? EndDate { get; set; }
        
        /// <summary>
        /// The patient's financial entity id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int FinancialEntityId { get; set; }
        
        /// <summary>
        /// If is main financialEntity
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsMainFinancialEntity { get; set; }
    }
}
