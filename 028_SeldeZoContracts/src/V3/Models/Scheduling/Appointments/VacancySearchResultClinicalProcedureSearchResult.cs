/*
 * Outcome for a clinical procedure in a vacancy search; Success is 0 and the three failure cases
 * follow as 1 to 3.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    public enum VacancySearchResultClinicalProcedureSearchResult
    {
        Success,
        IncompatibleWithHealthPlan,
        IncompatibleWithScheduleOwners,
        ExceedsMaximumSearchPeriod
    }
}
