/*
 * Obsolete registration error codes; invalid_application is 1 here but 0 in RegisterErrorCode.
 */
namespace SeldeZo.Application.Services.Apps.Common.Models.Obsolete
{
    public enum RegisterObsoleteErrorCode
    {
        unauthorized_app_user,
        invalid_application,
        invalid_appuseridentifiertype
    }
}
