/*
 * Error codes for the obsolete app user pairing command, from unknown_error at 0 to
 * unauthorized_access at 5.
 */
namespace SeldeZo.Application.Services.Apps.Command.Obsolete.PairAppUser
{
    public enum PairAppUserCommandErrorCode
    {
        unknown_error, 
        invalid_entity, 
        invalid_app_user,
        invalid_device,
        already_paired,
        unauthorized_access 
    }
}
