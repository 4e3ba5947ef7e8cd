/*
 * Thirteen codes with implicit values 0 to 12. unknown_error is 0 and the default,
 * unauthorized_access is 12, and each member in between is numbered by its position, so inserting
 * one renumbers everything after it.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CreateTeleconsultationForNow
{
    public enum CreateTeleconsultationForNowCommandErrorCode
    {
        unknown_error,
        invalid_app_user,
        app_user_not_paired,
        app_user_without_devices,
        invalid_waiting_room,
        invalid_creation_motive,
        invalid_country,
        invalid_teleconsultation_type,
        waiting_room_schedule,
        invalid_teleconsultation_payment,
        patient_with_teleconsultation,
        waiting_room_join,
        unauthorized_access
    }
}
