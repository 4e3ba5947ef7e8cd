/*
 * Failure codes for updating a patient health plan; they mostly follow the add codes, but
 * invalid_patient_health_plan takes value 1, so each later code is one higher than in the add
 * enum, for example end_date_before_start_date is 6 here and 5 there.
 */
namespace SeldeZo.Application.Services.Patients.Command.UpdatePatientHealthPlan
{
    public enum UpdatePatientHealthPlanCommandErrorCode
    {
        unknown_error,
        invalid_patient_health_plan,
        invalid_patient,
        invalid_health_plan,
        invalid_financial_entity,
        invalid_health_plan_financial_entity_combination,
        end_date_before_start_date
    }
}
