/*
 * Error codes for fetching appointment details: unknown_error is 0 and invalid_appointment is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments;

public enum AppointmentDetailsErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Appointment doesn't exist")]
    invalid_appointment,
}
