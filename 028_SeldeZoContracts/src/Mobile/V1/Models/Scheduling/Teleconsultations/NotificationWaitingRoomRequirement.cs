/*
 * Waiting room requirements for a notification, numbered from COUNTRIES = 0 to PROFESSIONAL_CHOICE
 * = 2, with no NONE member.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum NotificationWaitingRoomRequirement
    {
        COUNTRIES,
        PATIENT_UNDERAGE,
        PROFESSIONAL_CHOICE
    }
}
