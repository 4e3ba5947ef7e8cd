/*
 * Four outcomes numbered 0 to 3; the member spelled Sucess is 0 and is therefore the default
 * value.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Common
{
    public enum ClinicalProcedureSearchResult
    {
        Sucess,
        IncompatibleWithHealthPlan,
        IncompatibleWithScheduleOwners,
        ExceedsMaximumSearchPeriod
    }
}
