/*
 * Explicit int values, NUMERIC 0 and LIST 1, the same as ListBiometricValuesResultValueType.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Biometrics {
    
    public enum ListAvailableBiometricResultValueType : int  {
        NUMERIC = 0,
        LIST = 1,
    }
}
