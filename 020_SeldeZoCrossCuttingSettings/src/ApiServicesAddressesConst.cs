/*
 * Holds the key names of the four service-address settings; each value is its constant name
 * without the Property prefix.
 */
namespace SeldeZo.CrossCutting.Settings
{
    public static class ApiServicesAddressesConst
    {
        public const string PropertyGarvaTecLegacyServicesUrl = "GarvaTecLegacyServicesUrl";
        public const string PropertySeldeZoUrl = "SeldeZoUrl";
        public const string PropertyDalneLioUrl = "DalneLioUrl";
        public const string PropertyM1WallUrl = "M1WallUrl";
    }
}
