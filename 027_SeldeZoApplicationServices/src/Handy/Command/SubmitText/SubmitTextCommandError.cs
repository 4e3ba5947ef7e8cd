/*
 * Holds a single member, unknown_error, which is 0 and the default value.
 */
namespace SeldeZo.Application.Services.Handy.Command.SubmitText
{
    public enum SubmitTextCommandError
    {
        unknown_error
    }
}
