/*
 * Failure codes for creating a teleconsultation, numbered implicitly from unknown_error = 0 to
 * invalid_device = 9. Most report a missing reference: app user pairing, waiting room, creation
 * motive, country, payment or device. The others report a refusal tied to state, such as an app
 * user who already has teleconsultations or a failed join of the remote waiting room.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum CreateTeleconsultationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("App user is not paired with any patient")]
        invalid_app_user,
        [Description("Teleconsultation waiting room doesn't exist")]
        invalid_waiting_room,
        [Description("Teleconsultation creation motive doesn't exist")]
        invalid_creation_motive,
        [Description("Country doesn't exist")]
        invalid_country,
        [Description("Payment doesn't exist")]
        invalid_teleconsultation_payment,
        [Description("App user has others teleconsultations")]
        app_user_with_teleconsultations,
        [Description("An error occurred while attempting to join the remote waiting room")]
        error_joining_waiting_room,
        /// <summary>
        /// Differs from invalid_country: here the waiting room needs a country and none was
        /// indicated, rather than a country that doesn't exist.
        /// </summary>
        [Description("Waiting room requires country indication")]
        waiting_room_requires_country,
        [Description("Device doesn't exist")]
        invalid_device
    }
}
