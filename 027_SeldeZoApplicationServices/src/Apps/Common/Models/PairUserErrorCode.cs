/*
 * Error codes returned by IAppUsersService.PairUserAsync.
 */
namespace SeldeZo.Application.Services.Apps.Common.Models
{
    public enum PairUserErrorCode
    {
        invalid_device,
        invalid_app_user_type
    }
}
