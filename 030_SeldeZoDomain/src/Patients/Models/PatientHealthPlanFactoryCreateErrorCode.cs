/*
 * Error codes for creating a patient health plan, in lower snake case, numbered from 0.
 */
namespace SeldeZo.Domain.Patients.Models
{
    public enum PatientHealthPlanFactoryCreateErrorCode
    {
        invalid_health_plan,
        invalid_financial_entity,
        invalid_health_plan_date,
        invalid_financial_entity_configuration,
        invalid_health_plan_financial_entity_combination,
    }
}
