using System.ComponentModel;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{

    /// <summary>
    /// Describes error codes when adding a patient health plan
    /// </summary>
    public enum AddPatientHealthPlanErrorCode
    {
        /// <summary>
        /// Something unexpected occurred.
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        /// <summary>
        /// Patient doesn't exist.
        /// </summary>
        [Description("Patient doesn't exist")]
        invalid_patient = 1,

        /// <summary>
        /// Health plan doesn't exist.
        /// </summary>
        [Description("Health plan doesn't exist")]
        invalid_healthplan = 2,

        /// <summary>
        /// Financial entity doesn't exist.
        /// </summary>
        [Description("Financial entity doesn't exist")]
        invalid_financial_entity = 3,

        /// <summary>
        /// This health plan cannot be associated with this financial entity.
        /// </summary>
        [Description("This health plan cannot be associated with this financial entity")]
        invalid_health_plan_financial_entity_combination = 4,

        /// <summary>
        /// The end date of the patient health plan cannot be before the start date.
        /// </summary>
        [Description("End date cannot be before start date")]
        end_date_before_start_date = 5,
    }
}
