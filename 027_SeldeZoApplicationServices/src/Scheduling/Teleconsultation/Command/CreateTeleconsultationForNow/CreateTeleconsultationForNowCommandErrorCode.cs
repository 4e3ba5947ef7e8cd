/*
 * Nine codes numbered 0 to 8: invalid_app_user is 0 and the default, and invalid_device is 8.
 * Inserting a member earlier in the list shifts every later value.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationForNow
{
    public enum CreateTeleconsultationForNowCommandErrorCode
    {
        invalid_app_user,
        invalid_waiting_room,
        invalid_creation_motive,
        invalid_country,
        invalid_teleconsultation_payment,
        app_user_with_teleconsultations,
        error_joining_waiting_room,
        waiting_room_requires_country,
        invalid_device
    }
}
