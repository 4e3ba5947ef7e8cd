/*
 * Failure codes for leaving a teleconsultation, numbered implicitly from unknown_error = 0 to
 * invalid_device = 6. invalid_teleconsultation_type (3) reports a teleconsultation whose type is
 * not for now. error_leaving_remote_waiting_room (5) reports a failed attempt to leave the remote
 * waiting room.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationLeaveErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation,
        [Description("Teleconsultation is in an invalid state")]
        invalid_teleconsultation_state,
        [Description("Teleconsultation type is not for now")]
        invalid_teleconsultation_type,
        [Description("Leave reason doesn't exist")]
        invalid_leave_reason,
        [Description("An error occurred while attempting to leave the remote waiting room")]
        error_leaving_remote_waiting_room,
        [Description("Device doesn't exist")]
        invalid_device
    }
}
