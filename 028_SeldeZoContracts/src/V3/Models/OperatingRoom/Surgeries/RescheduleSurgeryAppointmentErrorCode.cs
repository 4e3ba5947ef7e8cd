using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum RescheduleSurgeryAppointmentErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("An unexpected error occurred")]
        unknown_error,

        /// <summary>
        /// Invalid surgery appointment
        /// </summary>
        [Description("Surgery appointment doesn't exist")]
        invalid_surgery_appointment,

        /// <summary>
        /// Invalid surgery episode
        /// </summary>
        [Description("Surgery episode doesn't exist")]
        invalid_surgery_episode,

        /// <summary>
        /// Invalid surgery appointment state
        /// </summary>
        [Description("The state of surgery appointment is not valid for transfer")]
        invalid_surgery_appointment_state,

        /// <summary>
        /// Error transfering surgery appointment
        /// </summary>
        [Description("An error occurred while attempting to transfer the surgery appointment")]
        error_transfering_surgery_appointment,

        /// <summary>
        /// Invalid schedule onwer
        /// </summary>
        [Description("Surgery schedule owner doesn't exist")]
        invalid_schedule_owner,

        /// <summary>
        /// Invalid duration
        /// </summary>
        [Description("Duration of surgery appointment must be greater than 0")]
        invalid_duration,
    }
}
