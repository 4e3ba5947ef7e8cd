/*
 * Error codes for adding a health plan to a patient, numbered 0 to 5. Lookups of the patient, plan
 * and financial entity come first, then the plan-entity pairing. The date-order check,
 * end_date_before_start_date, is last as 5.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Patients;

public enum AddPatientHealthPlanErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Patient doesn't exist")]
    invalid_patient,
    [Description("Health plan doesn't exist")]
    invalid_healthplan,
    [Description("Financial entity doesn't exist")]
    invalid_financial_entity,
    [Description("This health plan cannot be associated with this financial entity")]
    invalid_health_plan_financial_entity_combination,
    [Description("End date cannot be before start date")]
    end_date_before_start_date,
}
