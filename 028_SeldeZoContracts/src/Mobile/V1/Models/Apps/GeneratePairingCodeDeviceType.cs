/*
 * APPLE is 1 and ANDROID is 2. With no 0 member, an unset value matches neither device type.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Apps {

    public enum GeneratePairingCodeDeviceType : short {
        APPLE = 1,
        ANDROID = 2
    }
}
