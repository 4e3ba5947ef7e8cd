/*
 * Error code for logout; its only member, invalid_device, has value 0.
 */
namespace SeldeZo.Application.Services.Apps.Command.Logout
{
    public enum LogoutCommandErrorCode
    {
        invalid_device
    }
}
