/*
 * Error code for registering; its single member, invalid_application, has value 0.
 */
namespace SeldeZo.Application.Services.Apps.Command.Register
{
    public enum RegisterCommandErrorCode
    {
        invalid_application
    }
}
