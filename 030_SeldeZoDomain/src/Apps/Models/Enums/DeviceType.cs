/*
 * Device platform: 1 for Apple and 2 for Android, with no member for 0.
 */
namespace SeldeZo.Domain.Apps.Models.Enums
{
    public enum DeviceType : short
    {
        APPLE = 1,
        ANDROID = 2
    }
}
