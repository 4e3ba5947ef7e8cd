/*
 * Declares four settable Uri addresses whose names match the constants in
 * ApiServicesAddressesConst without the Url suffix.
 */
namespace SeldeZo.CrossCutting.Settings
{
    using System;
    public interface IRootApiServicesAddresses
    {
        Uri GarvaTecLegacyServices { get; set; }

        Uri DalneLio { get; set; }

        Uri SeldeZo { get; set; }
        
        Uri M1Wall { get; set; }
    }
}
