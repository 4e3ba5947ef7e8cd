/*
 * Outcomes of checking a clinical procedure in a between-dates vacancy search, numbered 0 to 3 in
 * declaration order.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments
{
    public enum VacancySearchBetweenDatesClinicalProcedureSearchResult
    {
        Success,
        IncompatibleWithHealthPlan,
        IncompatibleWithScheduleOwners,
        ExceedsMaximumSearchPeriod
    }
}
