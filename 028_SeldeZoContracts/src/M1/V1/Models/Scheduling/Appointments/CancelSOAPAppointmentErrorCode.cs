/*
 * Lists the reasons that cancelling a SOAP appointment can fail. The appointment or the cancel
 * reason may be missing, or the cancellation itself may fail, with unknown_error at 0.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Appointments
{
    public enum CancelSOAPAppointmentErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Appointment doesn't exist")]
        invalid_appointment,
        [Description("Cancel reason doesn't exist")]
        invalid_cancel_reason,
        [Description("An error occurred while attempting to cancel the appointment")]
        error_cancelling_appointment,
    }
}
