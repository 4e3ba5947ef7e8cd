/*
 * Error codes for pairing a user when the device or app user type is invalid.
 */
namespace SeldeZo.Application.Services.Apps.Command.PairUser
{
    public enum PairUserCommandErrorCode
    {
        invalid_device,
        invalid_app_user_type
    }
}
