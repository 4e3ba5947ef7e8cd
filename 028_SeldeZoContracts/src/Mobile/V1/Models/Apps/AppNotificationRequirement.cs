/*
 * Implicit values are NONE 0, COUNTRIES 1, PATIENT_UNDERAGE 2 and BOTH 3, so reordering the
 * members renumbers them.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Apps {
    
    public enum AppNotificationRequirement {
        NONE,
        COUNTRIES,
        PATIENT_UNDERAGE,
        BOTH,
    }
}
