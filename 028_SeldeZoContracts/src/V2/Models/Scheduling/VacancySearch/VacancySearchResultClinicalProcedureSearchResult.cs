/*
 * Outcome of the search for one clinical procedure. Success is 0, and the other three name why the
 * search failed for it.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch;

public enum VacancySearchResultClinicalProcedureSearchResult
{
    Success,
    IncompatibleWithHealthPlan,
    IncompatibleWithScheduleOwners,
    ExceedsMaximumSearchPeriod
}
