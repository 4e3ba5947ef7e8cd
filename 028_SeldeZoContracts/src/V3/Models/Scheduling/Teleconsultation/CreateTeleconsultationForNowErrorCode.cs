/*
 * Error codes for creating a teleconsultation for now, with Description messages; values run from
 * unknown_error (0) to unauthorized_access (12).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum CreateTeleconsultationForNowErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid app user")]
        invalid_app_user,
        [Description("Patient is not paired")]
        app_user_not_paired,
        /// <summary>
        /// app_user_without_devices (3) has no counterpart in the scheduled variant, so every later
        /// shared name, such as invalid_waiting_room (4 here, 3 there), carries a different number
        /// in the two enums.
        /// </summary>
        [Description("App user is not associated to any devices")]
        app_user_without_devices,
        [Description("Invalid waiting room")]
        invalid_waiting_room,
        [Description("Invalid creation motives")]
        invalid_creation_motive,
        [Description("Invalid country")]
        invalid_country,
        [Description("Waiting room does not allow this type of teleconsultation")]
        invalid_teleconsultation_type,
        [Description("Waiting room is not configured correctly")]
        waiting_room_schedule,
        [Description("Teleconsultation payment error")]
        invalid_teleconsultation_payment,
        [Description("Patient has already a teleconsultation for now")]
        patient_with_teleconsultation,
        [Description("Could not join waiting room")]
        waiting_room_join,
        [Description("Unauthorized access")]
        unauthorized_access,
    }
}
