/*
 * Error code for IAppUsersService.RegisterAsync; its only member equals 0.
 */
namespace SeldeZo.Application.Services.Apps.Common.Models
{
    public enum RegisterErrorCode
    {
        invalid_application
    }
}
