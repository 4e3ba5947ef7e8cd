/*
 * Single failure code for creating a sick leave when it is a duplicate.
 */
namespace SeldeZo.Application.Services.OccupationalHealthcare.SickLeaves.Command.CreateSickLeave
{
    public enum CreateSickLeaveCommandErrorCode
    {
        duplicated_sick_leave
    }
}
