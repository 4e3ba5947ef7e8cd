/*
 * Target environment for notifications; DEVELOPMENT is 0 and therefore the default value.
 */
namespace SeldeZo.Domain.Apps.Models.Enums
{
    public enum NotificationEnvironment
    {
        DEVELOPMENT = 0,
        PRODUCTION = 1
    }
}
