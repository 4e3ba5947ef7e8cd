/*
 * Failure codes for finishing an appointment: an unexpected error (0) or an unknown appointment
 * (1).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Appointment;

public enum FinishAppointmentErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Appointment doesn't exist")]
    invalid_appointment
}
