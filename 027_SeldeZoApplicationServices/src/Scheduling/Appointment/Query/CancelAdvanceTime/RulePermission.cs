/*
 * Three values: Yes is 0 and the default, YesWithWarning is 1, and No is 2.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.CancelAdvanceTime
{
    public enum RulePermission
    {
        Yes,
        YesWithWarning,
        No
    }
}
