/*
 * Holds only unknown_error, so every failure of this command maps to 0.
 */
namespace SeldeZo.Application.Services.Handy.Command.Activities.TextInputActivityEnter
{
    public enum TextInputActivityEnterCommandError
    {
        unknown_error
    }
}
