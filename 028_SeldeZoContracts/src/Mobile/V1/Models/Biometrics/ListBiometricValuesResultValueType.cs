/*
 * Same members and numbers as ListAvailableBiometricResultValueType: NUMERIC 0 and LIST 1.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Biometrics {
    
    public enum ListBiometricValuesResultValueType : int {
        NUMERIC = 0,
        LIST = 1,
    }
}
