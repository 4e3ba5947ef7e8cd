/*
 * Error codes for finishing an appointment: unknown_error (0) or an appointment that doesn't exist
 * (1).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    public enum FinishAppointmentErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Appointment doesn't exist")]
        invalid_appointment,
    }
}
