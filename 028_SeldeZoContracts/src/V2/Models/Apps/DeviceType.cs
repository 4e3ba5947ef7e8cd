/*
 * Device platforms stored as short, with values 1 and 2, so 0 maps to no member.
 */
namespace SeldeZo.Contracts.V2.Models.Apps
{
    public enum DeviceType : short
    {
        APPLE = 1,
        ANDROID = 2
    }
}
