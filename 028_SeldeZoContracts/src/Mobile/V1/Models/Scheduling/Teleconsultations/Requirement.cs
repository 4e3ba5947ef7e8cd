/*
 * Requirement from NONE = 0 to BOTH = 3, the same layout as NotificationRequirement, so BOTH's
 * value 3 equals COUNTRIES | PATIENT_UNDERAGE numerically.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum Requirement
    {
        NONE,
        COUNTRIES,
        PATIENT_UNDERAGE,
        BOTH
    }
}
