/*
 * Reasons an appointment cancellation fails, numbered explicitly from 0 to 9 with a Description
 * each. Codes 1, 2 and 9 report missing inputs: the appointment, the cancel reason and the device.
 * Codes 3 and 8 concern the linked teleconsultation. Codes 4 to 7 are rules that block cancelling
 * an existing appointment: its presence status, nursing plans already performed, billing already
 * done, and the cancellation time limit.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments {
    
    public enum CancelAppointmentErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("Appointment doesn't exist")]
        invalid_appointment = 1,
        
        [Description("Cancel reason doesn't exist")]
        invalid_cancel_reason = 2,
        
        [Description("An error occurred while attempting to abort the teleconsultation")]
        failed_aborting_teleconsultation = 3,

        [Description("Presence status of the appointment does not allow it to be cancelled")]
        appointment_presence_state_does_not_allow_cancellation = 4,

        [Description("Appointment cannot be cancelled because its nursing plans have already been performed")]
        appointment_nursing_planification_has_already_been_performed = 5,

        [Description("Appointment cannot be cancelled because it has already been billed")]
        appointment_has_already_been_billed = 6,

        [Description("Appointment cannot be cancelled because the time limit for doing so has been exceeded")]
        reached_maximum_cancellation_time = 7,

        [Description("Associated teleconsultation is in an invalid state")]
        invalid_teleconsultation_state = 8,

        [Description("Device doesn't exist")]
        invalid_device = 9
    }
}
