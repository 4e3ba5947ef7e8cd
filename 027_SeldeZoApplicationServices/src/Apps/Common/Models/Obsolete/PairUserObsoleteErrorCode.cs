/*
 * Obsolete user pairing error codes; invalid_device is 1 here but 0 in PairUserErrorCode.
 */
namespace SeldeZo.Application.Services.Apps.Common.Models.Obsolete
{
    public enum PairUserObsoleteErrorCode
    {
        invalid_app_user,
        invalid_device,
        invalid_user,
        unauthorized_access,
        invalid_app_user_type
    }
}
