/*
 * Holds only unknown_error, which is therefore 0 and the default value.
 */
namespace SeldeZo.Application.Services.Handy.Command.Activities.ActivityLeave
{
    public enum ActivityLeaveCommandError
    {
        unknown_error
    }
}
