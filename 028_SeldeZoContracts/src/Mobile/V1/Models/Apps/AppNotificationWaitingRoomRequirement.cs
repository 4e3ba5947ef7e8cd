/*
 * Here COUNTRIES is 0 and PATIENT_UNDERAGE is 1, one lower than in AppNotificationRequirement.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Apps {
    public enum AppNotificationWaitingRoomRequirement {
        COUNTRIES = 0,
        PATIENT_UNDERAGE = 1,
        PROFESSIONAL_CHOICE = 2,
    }
}
