/*
 * Failure codes for rescheduling an appointment. They cover a missing appointment, schedule owner
 * or device, a bad teleconsultation state, a failed transfer, a duration of zero or less and an
 * unpaired app user. Members are numbered implicitly from unknown_error = 0 to invalid_device = 7,
 * so a new code belongs at the end to keep the existing numbers.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public enum RescheduleAppointmentErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Appointment doesn't exist")]
        invalid_appointment,
        [Description("Associated teleconsultation is in an invalid state")]
        invalid_teleconsultation_state,
        [Description("An error occurred while attempting to transfer the appointment")]
        error_transfering_appointment,
        [Description("Schedule owner doesn't exist")]
        invalid_schedule_owner,
        [Description("Duration must be greater than 0")]
        invalid_duration,
        [Description("App user is not paired with schedule owner's organization")]
        invalid_app_user,
        [Description("Device doesn't exist")]
        invalid_device
    }
}
