/*
 * Outcome of a procedure search: Success is 0, and the other members name why the search failed.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public enum ClinicalProcedureSearchResult
    {
        Success,
        IncompatibleWithHealthPlan,
        IncompatibleWithScheduleOwners,
        ExceedsMaximumSearchPeriod
    }
}
