/*
 * Same four outcomes, in the same order and numbered 0 to 3, as the between-dates clinical
 * procedure search result.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments
{
    public enum VacancySearchBuNumberClinicalProcedureSearchResult
    {
        Success,
        IncompatibleWithHealthPlan,
        IncompatibleWithScheduleOwners,
        ExceedsMaximumSearchPeriod
    }
}
