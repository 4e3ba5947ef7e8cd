/*
 * Error codes for updating a patient's health plan, numbered 0 to 6. invalid_patient_health_plan
 * (1) covers the association identifier. It comes ahead of the codes shared with
 * AddPatientHealthPlanErrorCode, so each shared code sits one higher here. For example,
 * end_date_before_start_date is 6 here and 5 there.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Patients;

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
    end_date_before_start_date,
}
