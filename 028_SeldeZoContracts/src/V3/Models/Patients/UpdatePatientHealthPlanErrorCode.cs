using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum UpdatePatientHealthPlanErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid patient health plan
        /// </summary>
        [Description("Invalid patient health plan Id")]
        invalid_patient_health_plan,

        /// <summary>
        /// Invalid patient
        /// </summary>
        [Description("Patient is inaccessible")]
        invalid_patient,

        /// <summary>
        /// Invalid health plan
        /// </summary>
        [Description("Health plan doesn't exist or is inaccessible")]
        invalid_health_plan,

        /// <summary>
        /// Invalid financial entity
        /// </summary>
        [Description("Financial entity doesn't exist")]
        invalid_financial_entity,

        /// <summary>
        /// Invalid health plan and financial entity combination
        /// </summary>
        [Description("This health plan cannot be associated with this financial entity")]
        invalid_health_plan_financial_entity_combination,

        /// <summary>
        /// Invalid date
        /// </summary>
        [Description("End date cannot be before start date")]
        end_date_before_start_date,
    }
}
