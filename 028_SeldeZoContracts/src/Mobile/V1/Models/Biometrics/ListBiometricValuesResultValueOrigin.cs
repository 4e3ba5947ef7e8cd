/*
 * DOCTOR is 0 and therefore the default; PATIENT is 1.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Biometrics {
    
    public enum ListBiometricValuesResultValueOrigin : int {
        DOCTOR = 0,
        PATIENT = 1,
    }
}
