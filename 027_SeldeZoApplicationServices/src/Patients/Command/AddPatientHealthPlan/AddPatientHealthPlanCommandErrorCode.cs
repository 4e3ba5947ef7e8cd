/*
 * Failure codes for adding a health plan to a patient, including a mismatched plan and financial
 * entity and an end date before the start date.
 */
namespace SeldeZo.Application.Services.Patients.Command.AddPatientHealthPlan
{
    public enum AddPatientHealthPlanCommandErrorCode
    {
        unknown_error,
        invalid_patient,
        invalid_healthplan,
        invalid_financial_entity,
        invalid_health_plan_financial_entity_combination,
        end_date_before_start_date
    }
}
