/*
 * Errors for updating one of a patient's health plans, numbered 0 to 6 in declaration order, with
 * unknown_error as the default 0. Its date rule is end_date_before_start_date, while the create
 * enum reports the same conflict as invalid_health_plan_date.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <summary>
    /// Code for the errors that can occur with the update patient health plan endpoint
    /// </summary>
    public enum UpdatePatientHealthPlanErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid patient health plan identifier")]
        invalid_patient_health_plan,

        [Description("Patient doesn't exist")]
        invalid_patient,

        [Description("Health plan doesn't exist")]
        invalid_health_plan,

        [Description("Financial entity doesn't exist")]
        invalid_financial_entity,

        [Description("This health plan cannot be associated with this financial entity")]
        invalid_health_plan_financial_entity_combination,

        [Description("End date cannot be before start date")]
        end_date_before_start_date
    }
}
