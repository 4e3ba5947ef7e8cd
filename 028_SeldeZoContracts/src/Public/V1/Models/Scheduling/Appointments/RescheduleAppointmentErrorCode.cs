/*
 * Lists the ways rescheduling an appointment can fail, each with a human-readable text in its
 * Description attribute that can be read through reflection.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments
{
    public enum RescheduleAppointmentErrorCode
    {
        /// <summary>
        /// First member, so unknown_error has value 0 and is the default of any unassigned variable
        /// or field of this type.
        /// </summary>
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
        invalid_duration
    }
}
