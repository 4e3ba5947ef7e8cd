/*
 * Holds a single generic failure, unknown_error, with the value 0.
 */
namespace SeldeZo.Application.Services.Handy.Command.Activities.ImageInputActivityEnter
{
    public enum ImageInputActivityEnterCommandError
    {
        unknown_error
    }
}
