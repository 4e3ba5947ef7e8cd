/*
 * Notification requirement from NONE = 0 to BOTH = 3; BOTH is its own member, though its value 3
 * also equals COUNTRIES | PATIENT_UNDERAGE.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum NotificationRequirement
    {
        NONE,
        COUNTRIES,
        PATIENT_UNDERAGE,
        BOTH
    }
}
